/*
 * Inspects and adjusts WPF bindings and moves values between bound properties. IsOneWay and
 * EnsureTwoWayIfNotOneWay handle Binding, MultiBinding and PriorityBinding in the same way, and
 * recurse into a PriorityBinding's children. After EnsureTwoWayIfNotOneWay, a binding that is not
 * one-way writes back to its source only when UpdateSource is called. UpdateSource and
 * UpdateTarget act through an element property's BindingExpression and do nothing when there is
 * none. SyncColumnProperty copies a column setting onto content unless the column still has its
 * default, and ApplyBinding sets a binding or clears it depending on whether one is given.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Data;

namespace Bentley.SXPlatform.DesktopControls.Worksheet
{
    internal class BindingHelper
    {
        /// <summary>
        /// A null element gives null just as an unbound property does, so callers need only one
        /// null check.
        /// </summary>
        private static BindingExpression GetBindingExpression(
            FrameworkElement element,
            DependencyProperty dp)
        {
            return element == null ? null : element.GetBindingExpression(dp);
        }

        /// <summary>
        /// Null and any other BindingBase type give false. Mode Default also counts as not one-way.
        /// For a PriorityBinding, one one-way child is enough: children TwoWay and OneWay give
        /// true.
        /// </summary>
        internal static bool IsOneWay(BindingBase bindingBase)
        {
            if (bindingBase == null)
            {
                return false;
            }

            Binding binding = bindingBase as Binding;
            if (binding != null)
            {
                return binding.Mode == BindingMode.OneWay;
            }

            MultiBinding multibinding = bindingBase as MultiBinding;
            if (multibinding != null)
            {
                return multibinding.Mode == BindingMode.OneWay;
            }

            PriorityBinding priority = bindingBase as PriorityBinding;
            if (priority != null)
            {
                Collection<BindingBase> bindings = priority.Bindings;
                int count = bindings.Count;
                for (int i = 0; i < count; i++)
                {
                    if (IsOneWay(bindings[i]))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Any mode other than OneWay (Default, OneTime, OneWayToSource or TwoWay) becomes TwoWay
        /// with an Explicit trigger, so the source changes only through UpdateSource. OneWay
        /// bindings are left untouched. PriorityBinding children are handled one by one, so they
        /// can end up with different modes. WPF refuses changes to a binding that is already in
        /// use, so this must run before the binding is applied.
        /// </summary>
        internal static void EnsureTwoWayIfNotOneWay(BindingBase bindingBase)
        {
            if (bindingBase == null)
            {
                return;
            }

            Binding binding = bindingBase as Binding;
            if (binding != null)
            {
                if (binding.Mode != BindingMode.OneWay)
                {
                    if (binding.Mode != BindingMode.TwoWay)
                    {
                        binding.Mode = BindingMode.TwoWay;
                    }
                    if (binding.UpdateSourceTrigger != UpdateSourceTrigger.Explicit)
                    {
                        binding.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
                    }
                }
                return;
            }

            MultiBinding multibinding = bindingBase as MultiBinding;
            if (multibinding != null)
            {
                if (multibinding.Mode != BindingMode.OneWay)
                {
                    if (multibinding.Mode != BindingMode.TwoWay)
                    {
                        multibinding.Mode = BindingMode.TwoWay;
                    }
                    if (multibinding.UpdateSourceTrigger != UpdateSourceTrigger.Explicit)
                    {
                        multibinding.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
                    }
                }
                return;
            }

            PriorityBinding priority = bindingBase as PriorityBinding;
            if (priority != null)
            {
                Collection<BindingBase> bindings = priority.Bindings;
                int count = bindings.Count;
                for (int i = 0; i < count; i++)
                {
                    EnsureTwoWayIfNotOneWay(bindings[i]);
                }
            }
        }

        /// <summary>
        /// With the Explicit trigger set by EnsureTwoWayIfNotOneWay, this is the only path by which
        /// an edited value reaches the source. It does nothing for a null element or an unbound
        /// property.
        /// </summary>
        internal static void UpdateSource(
            FrameworkElement element, DependencyProperty dp)
        {
            //  We try to get the  Binding Expression that is bounded to the property pointed by dp property.
            BindingExpression be = GetBindingExpression(element, dp);
            if (be != null)
            {
                be.UpdateSource();
            }
        }

        /// <summary>
        /// Reads the source value back into the bound property. It does nothing when no
        /// BindingExpression exists.
        /// </summary>
        internal static void UpdateTarget(
            FrameworkElement element, DependencyProperty dp)
        {
            BindingExpression be = GetBindingExpression(element, dp);
            if (be != null)
            {
                be.UpdateTarget();
            }
        }

        /// <summary>
        /// True only when the base value comes from the property's registered default. A local
        /// value, a style value or an inherited value all count as set.
        /// </summary>
        internal static bool IsDefaultValue(DependencyObject d, DependencyProperty dp)
        {
            return
                DependencyPropertyHelper.GetValueSource(d, dp).BaseValueSource == BaseValueSource.Default;
        }

        /// <summary>
        /// When the column still holds its default, the content's local value is cleared rather
        /// than set to that default, so the content can still take its value from its own styles or
        /// inheritance.
        /// </summary>
        internal static void SyncColumnProperty(
            DependencyObject column,
            DependencyObject content,
            DependencyProperty contentProperty,
            DependencyProperty columnProperty)
        {
            if (IsDefaultValue(column, columnProperty))
            {
                content.ClearValue(contentProperty);
            }
            else
            {
                content.SetValue(contentProperty, column.GetValue(columnProperty));
            }
        }

        /// <summary>
        /// Gives a non-empty XPath first, then Path.Path, and otherwise null. A null binding also
        /// gives null.
        /// </summary>
        internal static string GetPathFromBinding(Binding binding)
        {
            if (binding != null)
            {
                // XPath takes precedence over Path.
                if (!string.IsNullOrEmpty(binding.XPath))
                {
                    return binding.XPath;
                }
                else if (binding.Path != null)
                {
                    return binding.Path.Path;
                }
            }
            return null;
        }

        /// <summary>
        /// A null binding removes any binding already on the property instead of setting one.
        /// OldBinding is the same object as the argument.
        /// </summary>
        internal static void ApplyBinding(BindingBase Binding, DependencyObject target, DependencyProperty property)
        {
            BindingBase OldBinding = Binding;
            if (OldBinding != null)
            {
                BindingOperations.SetBinding(target, property, OldBinding);
            }
            else
            {
                BindingOperations.ClearBinding(target, property);
            }
        }

        internal static void ClearBinding(DependencyObject Target, DependencyProperty DepProperty)
        {
            BindingOperations.ClearBinding(Target, DepProperty);
        }
    }
}
