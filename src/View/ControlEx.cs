/*
 * Attaches Windows Forms data bindings to controls and finds grid columns, taking member paths
 * from lambda expressions instead of strings. GetPropertyName turns an expression such as f =>
 * f.A.B into the dotted path "A.B", and both expression-based overloads pass that path on to the
 * string-based binders. AddBindingWithEvents adds Format and Parse handlers that go through an
 * optional IParseProvider. It also writes the converter, link control, alias and display index
 * onto the XObject source. A control property that already has a binding is left untouched by both
 * binders.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using A2300SetupManager.View.Parsers;

namespace A2300SetupManager.View
{
    public static class ControlEx
    {
        #region Bids
        internal static void AddBindingWithEvents(this Control it, string propertyName, XObject dataSource, string dataMember, IParseProvider converter= null, bool useLink= false, string alias= null, int displayIndex= -1)
        {
            // Returning early makes repeated calls for the same property a no-op, and the XObject
            // settings further down are then not rewritten either.
            if (it.DataBindings[propertyName] != null)
                return;

            var binding= new Binding (propertyName, dataSource, dataMember);
            // Without a converter the source value reaches the control unchanged.
            binding.Format+= (ss, ee)=>
            {
                if (converter == null)
                    return;

                ee.Value= converter.FormatHandler (ee.Value);
            };
            binding.Parse+= (ss, ee)=>
            {
                var xBinding= ss as Binding;
                // Only the parameter's binding is converted to the parameter's type; a colour
                // binding pulled when the control is left keeps its Color.
                if (xBinding == null || xBinding.BindingMemberInfo.BindingField != nameof(XObject.Parameter))
                    return;

                var xParameter= xBinding.DataSource as XObject;
                if (xParameter == null)
                    return;

                var xTypeSrc = xParameter.Parameter.GetType ();
                var xTypeDest = ee.Value.GetType ();

                // If the control already gives back a value of the parameter's own type, nothing
                // needs converting.
                if (xTypeDest== xTypeSrc)
                    return;
                
                // DBNull.Value marks that no conversion succeeded, and the check further down then
                // writes the current parameter value back instead.
                var xValue = (object)DBNull.Value;
                if (converter != null)
                {
                    xValue= converter.ParseHandler (ee.Value);
                }
                else
                {
                    // When the parameter itself holds DBNull there is no target type, so the
                    // control's value is taken as it is.
                    if (xTypeSrc != typeof(DBNull))
                    {
                        var xSysConverter= TypeDescriptor.GetConverter (xParameter.Parameter.GetType ());
                        if (xSysConverter != null)
                        {
                            // Only a result marked IsValid replaces the DBNull marker; for an int
                            // parameter, text the converter cannot read leaves the parameter at
                            // its old value.
                            var xResult= Util.AResult.Try (()=> xSysConverter.ConvertFrom(ee.Value), false);
                            if (xResult.IsValid)
                                xValue= xResult.Data;
                        }
                    }
                    else
                    {
                        xValue= ee.Value;
                    }
                }

                if (xValue == DBNull.Value)
                {
                    ee.Value= xParameter.Parameter;
                }
                else
                {
                    ee.Value= xValue;
                }
            };

            // A null converter does not clear a converter set on the source by an earlier call.
            if (converter!= null)
                dataSource.Converter= converter;

            if (useLink && dataSource != null)
                dataSource.ReferenceControl= it;

            // Alias and display index are overwritten on every new binding, so omitting them
            // resets the source to null and -1.
            dataSource.Alias= alias;
            dataSource.DisplayIndex= displayIndex;

            // The binding is added only after its handlers are attached, so the first Format
            // already goes through the converter.
            it.DataBindings.Add (binding);
        }

        internal static void AddBindingWithEvents(this Control it, string propertyName, XObject dataSource, Expression<Func<XObject, object>> expression, IParseProvider converter= null, bool useLink= false, string alias= null, int displayIndex= -1)
        {
            var xMember = GetPropertyName (expression);

            AddBindingWithEvents (it, propertyName, dataSource, xMember, converter, useLink, alias, displayIndex);
        }

        /// <summary>
        /// Walks from the outermost member access back toward the lambda parameter and prepends
        /// each name: for f =&gt; f.A.B the result goes "B", then "A.B". Returns null when the body
        /// is not a member access.
        /// </summary>
        internal static string GetPropertyName<TPropertySource>(Expression<Func<TPropertySource,object>> expression)
        {
            var xLambda= (LambdaExpression)expression;

            MemberExpression memberExpression;
            // Value-type members returned as object arrive wrapped in a Convert node, which is
            // unwrapped to reach the member access.
            var unaryExpression= xLambda.Body as UnaryExpression;
            if (unaryExpression != null)
            {
                memberExpression= unaryExpression.Operand as MemberExpression;
            }
            else
            {
                memberExpression = xLambda.Body as MemberExpression;
            }

            string xNames = null;
            while (memberExpression != null)
            {
                var propertyInfo = memberExpression.Member as PropertyInfo;
                if (xNames == null)
                    xNames = propertyInfo.Name;
                else
                    xNames= $"{propertyInfo.Name}.{xNames}";

                memberExpression = memberExpression.Expression as MemberExpression;
            }

            return xNames;
        }

        /// <summary>
        /// Works with any source type; unlike AddBindingWithEvents, it adds handlers only when a
        /// converter is given and changes nothing on the source.
        /// </summary>
        internal static void AddBindingSimple<T>(this Control it, string propertyName, T dataSource, Expression<Func<T,object>> expression, IParseProvider converter = null)
        {
            var xMember= GetPropertyName(expression);

            if (it.DataBindings[propertyName] != null)
                return;

            var binding= new Binding (propertyName, dataSource, xMember);
            if (converter != null)
                binding.Format+= (ss, ee)=> ee.Value= converter.FormatHandler (ee.Value);

            if (converter != null)
                binding.Parse+= (ss, ee)=> ee.Value= converter.ParseHandler (ee.Value);

            it.DataBindings.Add (binding);
        }
        #endregion

        #region Grid
        /// <summary>
        /// Matches on DataPropertyName, not the column name, and returns the first column bound to
        /// the expression's path, or null for a null collection, a null expression or no match.
        /// </summary>
        internal static DataGridViewColumn GetColumn<T>(this DataGridViewColumnCollection it, Expression<Func<T,object>> expr)
        {
            if (it == null)
                return null;
            if (expr == null)
                return null;

            var xName= GetPropertyName (expr);

            return it.OfType<DataGridViewColumn>().Where (f=> f.DataPropertyName == xName).FirstOrDefault ();
        }
        #endregion
    }
}
