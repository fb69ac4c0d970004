/*
 * Holds a gateway's flow configuration lists and derives two results from them: the pairs of the
 * enabled user expressions, and the next free number for each flow type. GetListPair yields pairs
 * lazily, in expression index order. UpdateGlobal writes one more than the highest UniqueNumber
 * for each of five flow types into AnnotationGlobal, creating it when absent.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Modbus.A2300.UserExpr;


namespace A2300SetupManager.View.A2300Wide.GWSetup
{
    public class InnerConfigFlow
    {
        public List<ItemA2300UserExprAlter> ListExpr { get; set; }
        public List<ConfigGW> ListBase { get; set; }
        public List<ConfigGWChannel> ListChnl { get; set; }
        public List<A2300SetupManager.Modbus.A2300.Measured.MeasuredUserExpr> MeasuredExpr { get; set; }
        public List<MeasuredGWChannel> MeasuredChnl { get; set; }
        public AnnotationGlobal AnnotationGlobal { get; set; }

        public IEnumerable<InnerPair> GetListPair()
        {
            // Yields nothing unless both ListExpr and ListChnl are set, though ListChnl itself is
            // never read here.
            if ((ListExpr != null) && (ListChnl != null))
            {
                // Distinct drops repeats under the item type's own equality, and ToList fixes the
                // filtered, index-sorted sequence before any pairs are yielded.
                foreach (ItemA2300UserExprAlter expr in ListExpr.Where(f => f.Validity == EnableState.Enable).Distinct().OrderBy(f => f.Index).ToList())
                {
                    List<InnerPair> item;

                    item = expr.GetListPair();
                    if (item != null)
                    {
                        foreach (InnerPair pair in item)
                        {
                            yield return pair;
                        }
                    }
                }
            }
        }

        public void UpdateGlobal()
        {
            Func<UserExprFlowType, ushort> fun;

            fun = (type) =>
            {
                List<ItemA2300UserExprAlter> list;
                uint maxNumber;

                if (ListExpr == null) return (0);

                list = ListExpr.Where(f => f.FlowType == type).ToList();
                if (!(list.Count > 0)) return (0);

                // For example, UniqueNumbers 0, 3 and 7 give 8, while a flow type with no items
                // gives 0.
                maxNumber = (uint)list.Max(f => f.UniqueNumber + 1);
                return ((ushort)maxNumber);
            };

            if (AnnotationGlobal == null) AnnotationGlobal = new AnnotationGlobal();

            AnnotationGlobal.NextNumber_PCW = fun(UserExprFlowType.PCW);
            AnnotationGlobal.NextNumber_CDA = fun(UserExprFlowType.CDA);
            AnnotationGlobal.NextNumber_DI = fun(UserExprFlowType.DI);
            AnnotationGlobal.NextNumber_PN = fun(UserExprFlowType.PN);
            AnnotationGlobal.NextNumber_GN = fun(UserExprFlowType.GN);
        }
    }
}
