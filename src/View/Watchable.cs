/*
 * Bridges configuration view models and plain device objects of type T by reflection, pairing each
 * XObject property with a same-named device property. MergeChanges loads several devices at once:
 * fields that agree show the shared value, fields that disagree become DBNull with COLOR_MANY.
 * After editing, GetChangesFrom or GetNameValues compare the view against the devices, and
 * WriteChangesTo copies edits back. The comparison methods merge the devices into a fresh instance
 * of the same runtime type, so the view itself is not disturbed. Converter and provider
 * FormatHandler calls normalize values before every comparison.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Reflection;
using A2300SetupManager.Util;
using A2300SetupManager.View.Parsers;

namespace A2300SetupManager.View {
    public class Watchable<T> {
        #region Constructor

        /// <summary>
        /// Runs before any derived constructor body, so derived classes can subscribe to their
        /// XObject properties; properties that already hold an object or have no setter are left as
        /// they are.
        /// </summary>
        public Watchable() {
            var type = this.GetType();
            foreach (var info in type.GetProperties()) {
                // For properties whose value is null, allocate a XObject.
                if (info.PropertyType != typeof(XObject)) continue;
                XObject xValue = info.GetValue(this, null) as XObject;
                if (xValue == null && info.CanWrite) info.SetValue(this, new XObject(), null);
            }
        }
        #endregion

        #region Public Method

        /// <summary>
        /// Clears every non-null XObject property to DBNull with the default color, the state
        /// MergeChanges gives a disagreeing field but without the COLOR_MANY mark.
        /// </summary>
        public void ResetChanges() {
            foreach (PropertyInfo info in GetType().GetProperties()) {
                if (info.PropertyType == typeof(XObject)) {
                    XObject xValue = info.GetValue(this, null) as XObject;
                    if (xValue != null) xValue.SetValue(DBNull.Value, XObject.COLOR_DEFAULT);
                    else xValue = new XObject();

                }
            }
        }

        /// <summary>
        /// Properties of other without a same-named XObject counterpart are skipped. Unlike the
        /// static overload, this ignores DisplayOnly and copies values even when they are already
        /// equal.
        /// </summary>
        public void ApplyChanges(T other) {
            var propSrcs = GetType().GetProperties();
            foreach (var propOther in other.GetType().GetProperties()) {
                var propDest = GetType().GetProperty(propOther.Name);
                if (propDest == null || propDest.PropertyType != typeof(XObject))
                    continue;
                
                var objOther = propOther.GetValue(other, null);
                var xValue = propDest.GetValue(this, null) as XObject;
                xValue.SetValue(objOther, XObject.COLOR_DEFAULT);
            }
        }
        public void MergeChanges(IEnumerable<T> others, IEnumerable<IParseProvider> providers = null) {
            // A null or empty collection returns before any field is touched, so earlier values
            // and colors stay.
            if (others == null || others.Count() <= 0) return;
            var infos = GetType().GetProperties();

            // The property list comes from the collection's runtime type, taking its first generic
            // argument or an array's element type, rather than from T.
            Type type_other = others.GetType();
            if (type_other.IsGenericType)
                type_other = type_other.GetGenericArguments().FirstOrDefault();
            else if (type_other.IsArray)
                type_other = type_other.GetElementType();

            var types_other = type_other.GetProperties();
            foreach (var infoSrc in types_other) {
                var infoDest = GetType().GetProperty(infoSrc.Name);
                if (infoDest == null || infoDest.PropertyType != typeof(XObject))
                    continue;

                var destValue = infoDest.GetValue(this, null) as XObject;

                // rawValues and srcValues are lazy queries, so each Count() and First() below
                // reads the device objects again.
                var rawValues = others.Select(f => infoSrc.GetValue(f, null));
                // Values are compared after formatting, first by the field's own Converter and
                // then by each provider in order, so raw values that format the same count as one.
                var srcValues = rawValues
                    .Select(f => {
                        var data = f;
                        if (destValue.Converter != null)
                            data = destValue.Converter.FormatHandler(data);

                        if (providers != null) {
                            foreach (var item in providers)
                                data = item.FormatHandler(data);
                        }
                        return data;
                    }).Distinct();

                // Example: devices holding 100, 100 and 200 give two distinct values, so the field
                // becomes DBNull with COLOR_MANY; 100, 100 and 100 give one, and the first raw,
                // unformatted value is stored with the default color.
                var value = (object)DBNull.Value;
                if (srcValues.Count() == 1)
                    value = rawValues.First();

                var color = srcValues.Count() > 1 ?
                    XObject.COLOR_MANY : XObject.COLOR_DEFAULT;
                destValue.SetValue(value, color);
            }
        }
        public void WriteChangesTo(T target) {
            if (target == null) throw new ArgumentNullException(
                "Parameter 'target' cannot be null.");

            var props = target.GetType().GetProperties();

            // Properties are read from the target's runtime type and looked up by name on this
            // view, so extra properties on either side are ignored.
            foreach (var infoTarget in props) {
                var infoDest = GetType().GetProperty(infoTarget.Name);
                if (infoDest == null || infoDest.PropertyType != typeof(XObject))
                    continue;
                var destValue = infoDest.GetValue(this, null) as XObject;
                var srcValue = infoTarget.GetValue(target, null);

                // A field is written back only when the runtime types match exactly and the value
                // differs. DBNull, which marks fields that disagreed across devices, never matches
                // the target type, so those fields keep their current value. A target property
                // that holds null takes any value of its own type.
                if (destValue == null || destValue.Parameter == null) continue;
                if (srcValue == null ? infoTarget.PropertyType.IsInstanceOfType(destValue.Parameter) :
                    destValue.Parameter.GetType() == srcValue.GetType() &&
                    destValue.Parameter.Equals(srcValue) == false)
                    infoTarget.SetValue(target, destValue.Parameter, null);
            }
        }

        /// <summary>
        /// 对多个XObject遍历，并写入target,target是单一个XObject。一般不推荐使用此方法
        /// </summary>
        /// <param name="targets"></param>
        public void WriteChangesTo(IEnumerable<T> targets) {
            // Each target is compared on its own, so a field is written only to the devices whose
            // value differs from the edited one.
            foreach (var target in targets) WriteChangesTo(target);
        }

        /// <summary>
        /// As an iterator this runs only when enumerated, and each enumeration builds and merges a
        /// new comparison instance, which holds the devices' shared value or DBNull per field.
        /// </summary>
        public IEnumerable<XChanges> GetChangesFrom(IEnumerable<T> others) {
            var type_src = this.GetType();
            var target = Watchable<T>.CreateNewObject(this);
            target.MergeChanges(others);
            foreach (var info in type_src.GetProperties()) {
                var xSrc = info.GetValue(this, null) as XObject;
                var xDest = info.GetValue(target, null) as XObject;

                // Fields left at null or DBNull in this view are skipped; a device-side DBNull
                // differs from any concrete value and yields a change whose old value is DBNull.
                if (xSrc.Parameter != null && xSrc.Parameter.Equals(DBNull.Value) == false &&
                    xSrc.DisplayOnly == false && xDest.DisplayOnly == false) {
                    var objSrc = xSrc.Parameter;
                    var objDest = xDest.Parameter;

                    // This view's Converter wins; the comparison instance's Converter is used only
                    // when this one has none.
                    var handler = xSrc.Converter == null ? xDest.Converter : xSrc.Converter;
                    if (handler != null) {
                        objSrc = handler.FormatHandler(objSrc);
                        objDest = handler.FormatHandler(objDest);
                    }


                    if (objSrc.Equals(objDest) == false)
                        yield return new XChanges(string.Empty, info.Name, objDest, objSrc);
                }
            }
        }

        public IEnumerable<XChanges> GetChangesFrom(
            IEnumerable<T> others, IEnumerable<IParseProvider> providers, bool useColor=false) {

            var type_src = this.GetType();
            var target = Watchable<T>.CreateNewObject(this);

            // Merging without providers means disagreement between devices is judged by the
            // Converter alone; the providers only affect the comparison below.
            target.MergeChanges(others, null);

            foreach (var info_src in type_src.GetProperties()) {
                var xSrc = info_src.GetValue(this, null) as XObject;
                var xDest = info_src.GetValue(target, null) as XObject;

                var isOk = (xDest.DisplayOnly == false) && (xSrc.DisplayOnly == false);
                // A field still marked COLOR_MANY by a merge passes this color test, but its
                // DBNull value is filtered out by the next check.
                if (useColor) {
                    isOk = isOk && xSrc.BackColor.Equals(XObject.COLOR_DEFAULT) == false;
                }
                if (xSrc.Parameter != null && xSrc.Parameter.Equals(DBNull.Value) == false && isOk) {
                    var objSrc = xSrc.Parameter;
                    var objDest = xDest.Parameter;

                    var handler = xSrc.Converter == null ? xDest.Converter : xSrc.Converter;
                    if (handler != null) {
                        objSrc = handler.FormatHandler(objSrc);
                        objDest = handler.FormatHandler(objDest);
                    }

                    if (providers != null) {
                        foreach (var item in providers) {
                            objSrc = item.FormatHandler(objSrc);
                            objDest = item.FormatHandler(objDest);
                        }
                    }
                    if (objSrc.Equals(objDest) == false) {
                        // With no ReferenceControl the label is the Alias; otherwise it is the
                        // control's Text, prefixed by the Alias and a space when the Alias is not
                        // blank, so Alias "Port" and Text "Speed" give "Port Speed". Offset takes
                        // DisplayIndex or the control's TabIndex the same way.
                        string label;
                        int line;
                        if (xSrc.ReferenceControl == null) { // ReferenceControl==null时候 的赋值情形
                            label = xSrc.Alias ?? string.Empty;
                            line = xSrc.DisplayIndex;
                            
                        } else {
                            if (string.IsNullOrWhiteSpace(xSrc.Alias)) label = xSrc.ReferenceControl.Text;
                            else label = string.Format("{0} {1}", xSrc.Alias, xSrc.ReferenceControl.Text);
                            line = xSrc.ReferenceControl.TabIndex;
                        }
                        var xChange = new XChanges(string.Empty, label, objDest, objSrc);
                        xChange.Offset = line;
                        yield return xChange;
                    }
                }
            }
        }

        /// <summary>
        /// Yields one entry per field with ShowComparison set on both instances, holding the
        /// devices' formatted merged value; unlike GetChangesFrom it lists every such field,
        /// changed or not, and keeps DBNull values. providers must not be null, since it is
        /// enumerated without a check.
        /// </summary>
        public IEnumerable<XNameValue> GetNameValues(IEnumerable<T> others, IEnumerable<IParseProvider> providers) {
            var type_src = this.GetType();
            var target = Watchable<T>.CreateNewObject(this);
            target.MergeChanges(others, null);

            foreach (var info in type_src.GetProperties()) {
                var xSrc = info.GetValue(this, null) as XObject;
                var xDest = info.GetValue(target, null) as XObject;
                if (xSrc.ShowComparison && xDest.ShowComparison) {
                    var objSrc = xSrc == null ? null : xSrc.Parameter;
                    var objDest = xDest == null ? null : xDest.Parameter;

                    var handler = xSrc.Converter == null ? xDest.Converter : xSrc.Converter;
                    if (handler != null) {
                        objSrc = handler.FormatHandler(objSrc);
                        objDest = handler.FormatHandler(objDest);
                    }

                    foreach (var item in providers) {
                        objSrc = item.FormatHandler(objSrc);
                        objDest = item.FormatHandler(objDest);
                    }

                    string label = null;
                    int line = -1;
                    // Label and Index follow the same Alias, ReferenceControl and TabIndex rules
                    // as the change list above.
                    if (xSrc.ReferenceControl == null) {
                        label = xSrc.Alias ?? string.Empty;
                        line = xSrc.DisplayIndex;
                    } else {
                        if (string.IsNullOrWhiteSpace(xSrc.Alias))
                            label = xSrc.ReferenceControl.Text;
                        else label = string.Format("{0} {1}", xSrc.Alias, xSrc.ReferenceControl.Text);
                        line = xSrc.ReferenceControl.TabIndex;
                    }
                    var xNameValue = new XNameValue(string.Empty, label, objDest);
                    xNameValue.Index = line;

                    yield return xNameValue;
                }                
            }
        }
        #endregion

        #region Private/Protected Method

        // Note: TSrc must be a reference type parameter.
        private static TSrc CreateNewObject<TSrc>(TSrc obj) where TSrc : class {
            // Uses the runtime type, so the derived class needs a public parameterless
            // constructor, and its setup, such as attaching event handlers, runs again on the new
            // instance.
            Type type = obj.GetType();
            return Activator.CreateInstance(type) as TSrc;
        }

        /// <summary>
        /// When the types differ, objValue is converted with the TypeDescriptor converter of
        /// objOtherValue's type, so the string "12" against a ushort becomes 12. If the wrapped
        /// conversion gives no valid result, the original value comes back unchanged; both
        /// arguments must be non-null for GetType.
        /// </summary>
        private static object ConvertFrom(object objValue, object objOtherValue) {
            Type typeValue = objValue.GetType();
            Type typeOtherValue = objOtherValue.GetType();

            if (typeValue != typeOtherValue) {
                // We support type converter as we known,
                // so if type of XObject parameter matches type of target,
                // converter is needless.

                var sysConverter = TypeDescriptor.GetConverter(typeOtherValue);
                if (sysConverter != null) {
                    Func<object> toInvoke = () => sysConverter.ConvertFrom(objValue);
                    var result = AResult.Try(toInvoke, false);

                    if (result.IsValid) objValue = result.Data;
                }
            }
            return objValue;
        }

        /// <summary>
        /// Apply changes to destination object from source object.
        /// </summary>
        /// <param name="dest">Destination object.</param>
        /// <param name="src">Source object.</param>
        public static void ApplyChanges(Watchable<T> dest, Watchable<T> src) {
            var propsDest = dest.GetType().GetProperties();
            foreach (var propSrc in src.GetType().GetProperties()) {
                var propDest = dest.GetType().GetProperty(propSrc.Name);
                if (propDest == null) continue;

                // Fields that are DisplayOnly on either side, missing, or already equal are
                // skipped. Parameter is assigned directly instead of through SetValue, so no color
                // is passed.
                if (propSrc.PropertyType == typeof(XObject) &&
                propDest.PropertyType == typeof(XObject)) {
                    var xSrc = propSrc.GetValue(src, null) as XObject;
                    var xDest = propDest.GetValue(dest, null) as XObject;

                    if (xSrc == null || xDest == null) continue;
                    if (xSrc.DisplayOnly || xDest.DisplayOnly) continue;
                    if (xDest.Parameter.Equals(xSrc.Parameter)) continue;
                    xDest.Parameter = xSrc.Parameter;
                }
            }
        }
        #endregion
    }
}
