/*
 * Formatting, reflection and layout helpers. ToString passes a value through a chain of
 * IParseProvider format handlers. ToStringIfEnumType turns an enum into text, using a
 * string-returning extension method found by GetExtensionMethods and falling back to the enum's
 * own ToString. GetPropertyName reads a property name out of a lambda. SetResizerWE wires mouse
 * handlers so that dragging one control changes another control's width in fixed steps.
 * GetSignature builds a readable signature for a method.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using A2300SetupManager.Util;
using System;
using System.Linq.Expressions;
using System.Drawing;
using A2300SetupManager.View.Parsers;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager
{
    internal static class UserMethods
    {
        /// <summary>
        /// Each non-null provider gets the previous provider's output, so the order of the
        /// providers matters; a null or empty providers sequence returns the value unchanged.
        /// </summary>
        internal static object ToString(this object value, IEnumerable<IParseProvider> providers)
        {
            if (providers == null) return value;

            foreach (var provider in providers)
            {
                if (provider == null) continue;

                value = provider.FormatHandler(value);
            }

            return value;
        }

        /// <summary>
        /// Enum格式显示扩展，Enum类型统一调用重写后的ToString()解析为字符串
        /// </summary>
        internal static object ToStringIfEnumType(this object value)
        {
            // A null value stays null, but any other non-enum value still comes back as its
            // ToString() text.
            if (value == null) return null;

            if (value.GetType().IsEnum)
            {
                var methods = GetExtensionMethods(value.GetType()).Where(f => f.ReturnType == typeof(string));

                if (methods != null)
                    if (methods.Count() > 0)
                    {
                        // If several extension methods match, only the first one found is used.
                        var method = methods.FirstOrDefault();

                        if (method.GetParameters().Length != 1) return value.ToString();

                        // Extension methods are static, so the call has no target. For example,
                        // AuthorityLevel.Administrator gives "Administrator Mode" through
                        // ToDisplayString, provided AuthorityLevelEx is in this assembly.
                        return method.Invoke(null, new[] { value });
                    }

                return value.ToString();
            }

            return value.ToString();
        }

        /// <summary>
        /// Static classes compile as sealed, which is why IsSealed matches them. The first
        /// parameter must equal extendedType exactly, so base types and interfaces never match. The
        /// query is lazy and rescans the assembly each time it is enumerated.
        /// </summary>
        internal static IEnumerable<MethodInfo> GetExtensionMethods(Type extendedType)
        {
            Assembly assembly = typeof(UserMethods).Assembly;

            var query = from type in assembly.GetTypes()
                        where type.IsSealed && !type.IsGenericType && !type.IsNested
                        from method in type.GetMethods(BindingFlags.Static
                            | BindingFlags.Public | BindingFlags.NonPublic)
                        where method.IsDefined(typeof(ExtensionAttribute), false)
                        where method.GetParameters()[0].ParameterType == extendedType
                        select method;

            return query;
        }

        /// <summary>
        /// 获取属性名称
        /// </summary>
        internal static string GetPropertyName<TPropertySource>(Expression<Func<TPropertySource, object>> expression)
        {
            LambdaExpression action = expression;

            MemberExpression memberExpression;

            // A value-type property such as x => x.Width is boxed to object, which wraps it in a
            // Convert node; the member access is its operand.
            if (action.Body is UnaryExpression)
            {
                UnaryExpression exp = action.Body as UnaryExpression;

                memberExpression = exp.Operand as MemberExpression;
            }
            else
            {
                memberExpression = action.Body as MemberExpression;
            }

            if (memberExpression != null)
            {
                PropertyInfo propertyInfo = memberExpression.Member as PropertyInfo;

                return propertyInfo.Name;
            }
            // A body that is not a member access, such as a method call, yields null.
            return null;
        }

        /// <summary>
        /// Each call adds a new set of handlers whose state lives in the locals below, so calling
        /// it twice on one control stacks two sets.
        /// </summary>
        internal static void SetResizerWE(this Control control, Control container, int delta = 25)
        {
            // Initialize settings 用于设置自带控件的默认属性
            control.ForeColor = Color.Maroon;
            control.Cursor = Cursors.SizeWE;
            if (control is UserShape)
            {
                var sh = (UserShape)control;
                sh.Shape = UserShape.ShapeType.Custom;
                sh.PaintLabelCustom = LocalExtensions.PaintLableRightResizable;
            }

            var isResizing = false;
            var prevX = 0; /// mouse previous x
            var prevWidth = 0; /// control previous width

            // Mouse events
            control.MouseDown += (sender, e) =>
            {
                // A second MouseDown during a drag is ignored, so the starting point is kept.
                if (isResizing) return;
                
                // mouse position
                var mpos = Control.MousePosition;

                // setting MouseDown
                control.Capture = true; /// WM_NCHITTEST instead of SetCapture
                isResizing = true;
                // copy state
                prevX = mpos.X;
                // The start width and start X are stored so that every move is computed from the
                // drag's start, not added step by step.
                prevWidth = container.Width;

                // set clipping bounds
                var pos = control.TopLevelControl as Form;
                // The cursor is held inside the top-level form's client area; a control that is
                // not hosted on a Form gets no clip.
                if (pos != null)
                {
                    var cont = pos;
                    var upleft = cont.PointToScreen(new Point(0, 0));
                    Cursor.Clip = new Rectangle(upleft, cont.ClientSize);
                }
            };

            control.MouseUp += (sender, e) =>
            {
                if (!isResizing) return;

                // reset state
                isResizing = false;

                // setting MouseUp
                Cursor.Clip = Rectangle.Empty;
                control.Capture = false;
            };

            control.MouseMove += (sender, e) =>
            {
                if (!isResizing) return;

                // current mouse X and Y
                int mouseX = Control.MousePosition.X;
                // new width
                var width = prevWidth + (((mouseX) - prevX)/delta)*delta;

                // bounding
                if (container.MaximumSize == Size.Empty || container.MaximumSize.Width >= width)
                {
                    if (container.MinimumSize == Size.Empty || container.MinimumSize.Width <= width)
                    {

                        if (container.Width != width) /// improve performance?
                        {
                            container.Width = width;
                        }
                    }
                    else
                    {
                        width = container.MinimumSize.Width;
                        if (container.Width != width) /// improve performance?
                        {
                            container.Width = width;
                        }
                    }
                }
                else
                {
                    width = container.MaximumSize.Width;
                    if (container.Width != width) /// improve performance?
                    {
                        container.Width = width;
                    }
                }
            };
        }

        /// <summary>
        /// Creates a method signature for a type based on its name, parameter count, and parameter types. Compatible with overloads.
        /// </summary>
        public static string GetSignature(this MethodBase mi)
        {
            // Only short type names are used, so same-named types from different namespaces print
            // alike. For example, this method gives
            // "A2300SetupManager.UserMethods->GetSignature(MethodBase)".
            string[] parms = mi.GetParameters()
                .Select(p => string.Format("{0}", p.ParameterType.Name))
                .ToArray();

            return string.Format("{0}->{1}({2})",
                mi.DeclaringType, mi.Name,
                string.Join(", ", parms));
        }
    }
}
