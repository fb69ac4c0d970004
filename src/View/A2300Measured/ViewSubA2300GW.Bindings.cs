/*
 * Binds a WinForms control's display fields to a view source when the control loads, so no binding
 * exists until then. One header field is bound to the subunit identifier through a format parser.
 * Sixty numbered type fields and sixty numbered value fields each get a plain binding to the
 * source member with the same number. Every binding reads the Parameter member of its source
 * object through a selector lambda. The base load logic runs only after all bindings are attached,
 * and both SubunitType and _viewSource must be ready before load because both are read here.
 */
using System;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.View.Parsers;

namespace A2300SetupManager.View.A2300Measured
{
    public partial class ViewSubA2300GW : UserControl, ISubunit, IConfigurable
    {
        #region Public Methods
        /// <summary>
        /// The bindings are set up in the load override rather than in a Load event handler, so
        /// they are all in place before base.OnLoad raises Load to its subscribers. SubunitType is
        /// read only once, here, so changing it later does not change the header format.
        /// _viewSource must already be assigned, because every binding dereferences it; if it is
        /// null, the first access throws and loading stops.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The doubled braces become a literal {0}, so the outer string.Format produces a
            // second format string with one open slot left for the parser. For example, a display
            // string of X gives A2350-X [{0}]. With single braces, the outer call would fill that
            // slot with its own argument and give A2350-X [X], leaving the parser nothing to
            // substitute.
            var parserTop = new ParseProviderFormat(string.Format("A2350-{0} [{{0}}]", SubunitTypeInfoEx.ToDisplayString (SubunitType)));

            // This is the only binding that passes a parser and a fifth argument (false). The
            // header text comes from SubunitID through parserTop, while every numbered row below
            // uses the shorter four-argument call.
            usTop.AddBindingWithEvents("Text", _viewSource.SubunitID, d => d.Parameter, parserTop, false);

            // Each type control is paired with the source member of the same index, from 01 to 60,
            // and they all bind the Text property through the same Parameter selector. They pass
            // null where the header passes parserTop, so none of these rows gets the header's
            // format. Adding, removing or renumbering a row means changing the designer control,
            // the source member and this line together. If one of them is left out, the build
            // fails on the missing name.
            usDataType_01.AddBindingWithEvents("Text", _viewSource.DataType_01, d => d.Parameter, null);
            usDataType_02.AddBindingWithEvents("Text", _viewSource.DataType_02, d => d.Parameter, null);
            usDataType_03.AddBindingWithEvents("Text", _viewSource.DataType_03, d => d.Parameter, null);
            usDataType_04.AddBindingWithEvents("Text", _viewSource.DataType_04, d => d.Parameter, null);
            usDataType_05.AddBindingWithEvents("Text", _viewSource.DataType_05, d => d.Parameter, null);
            usDataType_06.AddBindingWithEvents("Text", _viewSource.DataType_06, d => d.Parameter, null);
            usDataType_07.AddBindingWithEvents("Text", _viewSource.DataType_07, d => d.Parameter, null);
            usDataType_08.AddBindingWithEvents("Text", _viewSource.DataType_08, d => d.Parameter, null);
            usDataType_09.AddBindingWithEvents("Text", _viewSource.DataType_09, d => d.Parameter, null);
            usDataType_10.AddBindingWithEvents("Text", _viewSource.DataType_10, d => d.Parameter, null);
            usDataType_11.AddBindingWithEvents("Text", _viewSource.DataType_11, d => d.Parameter, null);
            usDataType_12.AddBindingWithEvents("Text", _viewSource.DataType_12, d => d.Parameter, null);
            usDataType_13.AddBindingWithEvents("Text", _viewSource.DataType_13, d => d.Parameter, null);
            usDataType_14.AddBindingWithEvents("Text", _viewSource.DataType_14, d => d.Parameter, null);
            usDataType_15.AddBindingWithEvents("Text", _viewSource.DataType_15, d => d.Parameter, null);
            usDataType_16.AddBindingWithEvents("Text", _viewSource.DataType_16, d => d.Parameter, null);
            usDataType_17.AddBindingWithEvents("Text", _viewSource.DataType_17, d => d.Parameter, null);
            usDataType_18.AddBindingWithEvents("Text", _viewSource.DataType_18, d => d.Parameter, null);
            usDataType_19.AddBindingWithEvents("Text", _viewSource.DataType_19, d => d.Parameter, null);
            usDataType_20.AddBindingWithEvents("Text", _viewSource.DataType_20, d => d.Parameter, null);
            usDataType_21.AddBindingWithEvents("Text", _viewSource.DataType_21, d => d.Parameter, null);
            usDataType_22.AddBindingWithEvents("Text", _viewSource.DataType_22, d => d.Parameter, null);
            usDataType_23.AddBindingWithEvents("Text", _viewSource.DataType_23, d => d.Parameter, null);
            usDataType_24.AddBindingWithEvents("Text", _viewSource.DataType_24, d => d.Parameter, null);
            usDataType_25.AddBindingWithEvents("Text", _viewSource.DataType_25, d => d.Parameter, null);
            usDataType_26.AddBindingWithEvents("Text", _viewSource.DataType_26, d => d.Parameter, null);
            usDataType_27.AddBindingWithEvents("Text", _viewSource.DataType_27, d => d.Parameter, null);
            usDataType_28.AddBindingWithEvents("Text", _viewSource.DataType_28, d => d.Parameter, null);
            usDataType_29.AddBindingWithEvents("Text", _viewSource.DataType_29, d => d.Parameter, null);
            // The rows are bound one statement at a time, in index order. No row's arguments refer
            // to another row's control or source, so each line can be edited or moved on its own.
            usDataType_30.AddBindingWithEvents("Text", _viewSource.DataType_30, d => d.Parameter, null);
            usDataType_31.AddBindingWithEvents("Text", _viewSource.DataType_31, d => d.Parameter, null);
            usDataType_32.AddBindingWithEvents("Text", _viewSource.DataType_32, d => d.Parameter, null);
            usDataType_33.AddBindingWithEvents("Text", _viewSource.DataType_33, d => d.Parameter, null);
            usDataType_34.AddBindingWithEvents("Text", _viewSource.DataType_34, d => d.Parameter, null);
            usDataType_35.AddBindingWithEvents("Text", _viewSource.DataType_35, d => d.Parameter, null);
            usDataType_36.AddBindingWithEvents("Text", _viewSource.DataType_36, d => d.Parameter, null);
            usDataType_37.AddBindingWithEvents("Text", _viewSource.DataType_37, d => d.Parameter, null);
            usDataType_38.AddBindingWithEvents("Text", _viewSource.DataType_38, d => d.Parameter, null);
            usDataType_39.AddBindingWithEvents("Text", _viewSource.DataType_39, d => d.Parameter, null);
            usDataType_40.AddBindingWithEvents("Text", _viewSource.DataType_40, d => d.Parameter, null);
            usDataType_41.AddBindingWithEvents("Text", _viewSource.DataType_41, d => d.Parameter, null);
            usDataType_42.AddBindingWithEvents("Text", _viewSource.DataType_42, d => d.Parameter, null);
            usDataType_43.AddBindingWithEvents("Text", _viewSource.DataType_43, d => d.Parameter, null);
            usDataType_44.AddBindingWithEvents("Text", _viewSource.DataType_44, d => d.Parameter, null);
            usDataType_45.AddBindingWithEvents("Text", _viewSource.DataType_45, d => d.Parameter, null);
            usDataType_46.AddBindingWithEvents("Text", _viewSource.DataType_46, d => d.Parameter, null);
            usDataType_47.AddBindingWithEvents("Text", _viewSource.DataType_47, d => d.Parameter, null);
            usDataType_48.AddBindingWithEvents("Text", _viewSource.DataType_48, d => d.Parameter, null);
            usDataType_49.AddBindingWithEvents("Text", _viewSource.DataType_49, d => d.Parameter, null);
            usDataType_50.AddBindingWithEvents("Text", _viewSource.DataType_50, d => d.Parameter, null);
            usDataType_51.AddBindingWithEvents("Text", _viewSource.DataType_51, d => d.Parameter, null);
            usDataType_52.AddBindingWithEvents("Text", _viewSource.DataType_52, d => d.Parameter, null);
            usDataType_53.AddBindingWithEvents("Text", _viewSource.DataType_53, d => d.Parameter, null);
            usDataType_54.AddBindingWithEvents("Text", _viewSource.DataType_54, d => d.Parameter, null);
            usDataType_55.AddBindingWithEvents("Text", _viewSource.DataType_55, d => d.Parameter, null);
            usDataType_56.AddBindingWithEvents("Text", _viewSource.DataType_56, d => d.Parameter, null);
            usDataType_57.AddBindingWithEvents("Text", _viewSource.DataType_57, d => d.Parameter, null);
            usDataType_58.AddBindingWithEvents("Text", _viewSource.DataType_58, d => d.Parameter, null);
            usDataType_59.AddBindingWithEvents("Text", _viewSource.DataType_59, d => d.Parameter, null);
            // This is the last type binding. The type group must keep the same count and numbering
            // as the value group below, so the two controls with a given index read the two source
            // members with that index.
            usDataType_60.AddBindingWithEvents("Text", _viewSource.DataType_60, d => d.Parameter, null);

            // The value rows follow the type rows exactly: same Text property, same Parameter
            // selector, and a null parser. usDataValue_n shows DataValue_n, just as usDataType_n
            // shows DataType_n, so a maintainer working on one index has to keep both groups in
            // step.
            usDataValue_01.AddBindingWithEvents("Text", _viewSource.DataValue_01, d => d.Parameter, null);
            usDataValue_02.AddBindingWithEvents("Text", _viewSource.DataValue_02, d => d.Parameter, null);
            usDataValue_03.AddBindingWithEvents("Text", _viewSource.DataValue_03, d => d.Parameter, null);
            usDataValue_04.AddBindingWithEvents("Text", _viewSource.DataValue_04, d => d.Parameter, null);
            usDataValue_05.AddBindingWithEvents("Text", _viewSource.DataValue_05, d => d.Parameter, null);
            usDataValue_06.AddBindingWithEvents("Text", _viewSource.DataValue_06, d => d.Parameter, null);
            usDataValue_07.AddBindingWithEvents("Text", _viewSource.DataValue_07, d => d.Parameter, null);
            usDataValue_08.AddBindingWithEvents("Text", _viewSource.DataValue_08, d => d.Parameter, null);
            usDataValue_09.AddBindingWithEvents("Text", _viewSource.DataValue_09, d => d.Parameter, null);
            usDataValue_10.AddBindingWithEvents("Text", _viewSource.DataValue_10, d => d.Parameter, null);
            usDataValue_11.AddBindingWithEvents("Text", _viewSource.DataValue_11, d => d.Parameter, null);
            usDataValue_12.AddBindingWithEvents("Text", _viewSource.DataValue_12, d => d.Parameter, null);
            usDataValue_13.AddBindingWithEvents("Text", _viewSource.DataValue_13, d => d.Parameter, null);
            usDataValue_14.AddBindingWithEvents("Text", _viewSource.DataValue_14, d => d.Parameter, null);
            usDataValue_15.AddBindingWithEvents("Text", _viewSource.DataValue_15, d => d.Parameter, null);
            usDataValue_16.AddBindingWithEvents("Text", _viewSource.DataValue_16, d => d.Parameter, null);
            usDataValue_17.AddBindingWithEvents("Text", _viewSource.DataValue_17, d => d.Parameter, null);
            usDataValue_18.AddBindingWithEvents("Text", _viewSource.DataValue_18, d => d.Parameter, null);
            usDataValue_19.AddBindingWithEvents("Text", _viewSource.DataValue_19, d => d.Parameter, null);
            usDataValue_20.AddBindingWithEvents("Text", _viewSource.DataValue_20, d => d.Parameter, null);
            usDataValue_21.AddBindingWithEvents("Text", _viewSource.DataValue_21, d => d.Parameter, null);
            usDataValue_22.AddBindingWithEvents("Text", _viewSource.DataValue_22, d => d.Parameter, null);
            usDataValue_23.AddBindingWithEvents("Text", _viewSource.DataValue_23, d => d.Parameter, null);
            usDataValue_24.AddBindingWithEvents("Text", _viewSource.DataValue_24, d => d.Parameter, null);
            usDataValue_25.AddBindingWithEvents("Text", _viewSource.DataValue_25, d => d.Parameter, null);
            usDataValue_26.AddBindingWithEvents("Text", _viewSource.DataValue_26, d => d.Parameter, null);
            usDataValue_27.AddBindingWithEvents("Text", _viewSource.DataValue_27, d => d.Parameter, null);
            usDataValue_28.AddBindingWithEvents("Text", _viewSource.DataValue_28, d => d.Parameter, null);
            usDataValue_29.AddBindingWithEvents("Text", _viewSource.DataValue_29, d => d.Parameter, null);
            // As in the type group, each line depends only on its own control and its own numbered
            // source member. A wrong index here would quietly show another row's value without any
            // build error.
            usDataValue_30.AddBindingWithEvents("Text", _viewSource.DataValue_30, d => d.Parameter, null);
            usDataValue_31.AddBindingWithEvents("Text", _viewSource.DataValue_31, d => d.Parameter, null);
            usDataValue_32.AddBindingWithEvents("Text", _viewSource.DataValue_32, d => d.Parameter, null);
            usDataValue_33.AddBindingWithEvents("Text", _viewSource.DataValue_33, d => d.Parameter, null);
            usDataValue_34.AddBindingWithEvents("Text", _viewSource.DataValue_34, d => d.Parameter, null);
            usDataValue_35.AddBindingWithEvents("Text", _viewSource.DataValue_35, d => d.Parameter, null);
            usDataValue_36.AddBindingWithEvents("Text", _viewSource.DataValue_36, d => d.Parameter, null);
            usDataValue_37.AddBindingWithEvents("Text", _viewSource.DataValue_37, d => d.Parameter, null);
            usDataValue_38.AddBindingWithEvents("Text", _viewSource.DataValue_38, d => d.Parameter, null);
            usDataValue_39.AddBindingWithEvents("Text", _viewSource.DataValue_39, d => d.Parameter, null);
            usDataValue_40.AddBindingWithEvents("Text", _viewSource.DataValue_40, d => d.Parameter, null);
            usDataValue_41.AddBindingWithEvents("Text", _viewSource.DataValue_41, d => d.Parameter, null);
            usDataValue_42.AddBindingWithEvents("Text", _viewSource.DataValue_42, d => d.Parameter, null);
            usDataValue_43.AddBindingWithEvents("Text", _viewSource.DataValue_43, d => d.Parameter, null);
            usDataValue_44.AddBindingWithEvents("Text", _viewSource.DataValue_44, d => d.Parameter, null);
            usDataValue_45.AddBindingWithEvents("Text", _viewSource.DataValue_45, d => d.Parameter, null);
            usDataValue_46.AddBindingWithEvents("Text", _viewSource.DataValue_46, d => d.Parameter, null);
            usDataValue_47.AddBindingWithEvents("Text", _viewSource.DataValue_47, d => d.Parameter, null);
            usDataValue_48.AddBindingWithEvents("Text", _viewSource.DataValue_48, d => d.Parameter, null);
            usDataValue_49.AddBindingWithEvents("Text", _viewSource.DataValue_49, d => d.Parameter, null);
            usDataValue_50.AddBindingWithEvents("Text", _viewSource.DataValue_50, d => d.Parameter, null);
            usDataValue_51.AddBindingWithEvents("Text", _viewSource.DataValue_51, d => d.Parameter, null);
            usDataValue_52.AddBindingWithEvents("Text", _viewSource.DataValue_52, d => d.Parameter, null);
            usDataValue_53.AddBindingWithEvents("Text", _viewSource.DataValue_53, d => d.Parameter, null);
            usDataValue_54.AddBindingWithEvents("Text", _viewSource.DataValue_54, d => d.Parameter, null);
            usDataValue_55.AddBindingWithEvents("Text", _viewSource.DataValue_55, d => d.Parameter, null);
            usDataValue_56.AddBindingWithEvents("Text", _viewSource.DataValue_56, d => d.Parameter, null);
            usDataValue_57.AddBindingWithEvents("Text", _viewSource.DataValue_57, d => d.Parameter, null);
            usDataValue_58.AddBindingWithEvents("Text", _viewSource.DataValue_58, d => d.Parameter, null);
            usDataValue_59.AddBindingWithEvents("Text", _viewSource.DataValue_59, d => d.Parameter, null);
            // This is the last value binding. With it, 121 bindings are attached before the base
            // call: one header, sixty type rows and sixty value rows.
            usDataValue_60.AddBindingWithEvents("Text", _viewSource.DataValue_60, d => d.Parameter, null);

            // The base call raises the Load event, and calling it last means any Load handler runs
            // against controls that are already bound. If this call were moved to the top, those
            // handlers would run before any binding exists.
            base.OnLoad(e);
        }
        #endregion
    }
}
