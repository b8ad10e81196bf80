/*
 * Holds a binding on a DependencyObject so its current value can be read or written through Data
 * without a visual element. The constructor applies the binding to DataProperty, and a null
 * binding leaves Data unbound.
 */
using System.Windows;
using System.Windows.Data;

namespace Bentley.SXPlatform.DesktopControls.Worksheet
{

    internal class BindingProxy : DependencyObject
    { 

        #region Constructors
        private void SetBinding(BindingBase Binding)
        {
            BindingHelper.ApplyBinding(Binding, this, DataProperty);
        }

        public BindingProxy(BindingBase Binding)
        {
            SetBinding(Binding);
        }
        #endregion Constructors
        #region Public Properties

        public object Data
        {
            get { return GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }

        public static readonly DependencyProperty DataProperty =
            DependencyProperty.Register("Data", typeof(object), typeof(BindingProxy));
        #endregion Public Properties
    }
}
