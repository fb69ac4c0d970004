using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using A2300SetupManager.View.Parsers;

namespace A2300SetupManager.View
{
    /// <summary>
    /// One bindable value of a Watchable: the value itself and the colour that tells whether it is
    /// unchanged, edited by the user, or different on the selected devices.
    /// </summary>
    public class XObject : INotifyPropertyChanged
    {
        public static readonly Color COLOR_DEFAULT = SystemColors.Window;
        public static readonly Color COLOR_CHANGED = Color.Khaki;
        public static readonly Color COLOR_MANY = Color.Tomato;

        private object _parameter = DBNull.Value;
        private Color _backColor = COLOR_DEFAULT;

        public event PropertyChangedEventHandler PropertyChanged;
        // The Changed events serve Mono's bindings, which don't listen to PropertyChanged.
        public event EventHandler ParameterChanged;
        public event EventHandler BackColorChanged;

        /// <summary>
        /// Setting a different value (as a bound control does) marks it with COLOR_CHANGED.
        /// </summary>
        public object Parameter
        {
            get { return _parameter; }
            set
            {
                if (Same(_parameter, value)) return;
                SetValue(value, COLOR_CHANGED);
            }
        }

        public Color BackColor
        {
            get { return _backColor; }
            set
            {
                if (_backColor == value) return;
                _backColor = value;
                OnPropertyChanged(nameof(BackColor));
            }
        }

        public IParseProvider Converter { get; set; }
        public Control ReferenceControl { get; set; }
        public string Alias { get; set; }
        public int DisplayIndex { get; set; } = -1;
        public bool DisplayOnly { get; set; }
        public bool ShowComparison { get; set; } = true;

        public void SetValue(object value, Color color)
        {
            var changed = !Same(_parameter, value);
            _parameter = value;
            if (changed) OnPropertyChanged(nameof(Parameter));
            BackColor = color;
        }

        public void SetValue(object value)
        {
            SetValue(value, COLOR_DEFAULT);
        }

        /// <summary>
        /// Tells the bound controls to format the value again, e.g. after the converter changed.
        /// </summary>
        public void RefreshParameter()
        {
            OnPropertyChanged(nameof(Parameter));
        }

        // Byte arrays (addresses) are compared by content, so re-parsing the same text is no change.
        private static bool Same(object a, object b)
        {
            return a is Array && b is Array ? StructuralComparisons.StructuralEqualityComparer.Equals(a, b) : Equals(a, b);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            (propertyName == nameof(Parameter) ? ParameterChanged : BackColorChanged)?.Invoke(this, EventArgs.Empty);
        }

        public override string ToString()
        {
            return Convert.ToString(_parameter);
        }
    }
}
