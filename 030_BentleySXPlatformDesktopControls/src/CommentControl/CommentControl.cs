using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Bentley.SXPlatform.Constructs.Worksheet;

namespace Bentley.SXPlatform.DesktopControls.CommentControl
{
    /// <summary>
    /// The brushes of the three comment categories: loading, operation and user.
    /// </summary>
    internal class CommentControlConfiguration
    {
        public CommentControlConfiguration(Brush color1, Brush color2, Brush color3)
        {
            Color1 = color1;
            Color2 = color2;
            Color3 = color3;
        }

        public Brush Color1 { get; private set; }

        public Brush Color2 { get; private set; }

        public Brush Color3 { get; private set; }
    }

    /// <summary>
    /// A popup that edits a comment: its category (one button each, in the category's colour) and
    /// its text. Closing it writes the comment back to BaseInfo; a row without a comment gets a new
    /// one, and a comment left empty is removed.
    /// </summary>
    internal class CommentControl : Popup
    {
        private const double DEFAULT_WIDTH = 200;
        private const double DEFAULT_HEIGHT = 100;

        public static readonly DependencyProperty BaseInfoProperty =
            DependencyProperty.Register("BaseInfo", typeof(ICommentInfo), typeof(CommentControl), new PropertyMetadata(null, BaseInfoChanged));

        private readonly TextBox m_text = new TextBox { AcceptsReturn = true, TextWrapping = TextWrapping.Wrap };
        private readonly StackPanel m_categories = new StackPanel { Orientation = Orientation.Horizontal };
        private CommentCategory m_category = CommentCategory.User;

        public CommentControl()
        {
            StaysOpen = false;
            var panel = new DockPanel { Background = SystemColors.InfoBrush };
            DockPanel.SetDock(m_categories, Dock.Top);
            panel.Children.Add(m_categories);
            panel.Children.Add(m_text);
            Child = new Border { BorderBrush = SystemColors.ActiveBorderBrush, BorderThickness = new Thickness(1), Child = panel };
            Width = DEFAULT_WIDTH;
            Height = DEFAULT_HEIGHT;
        }

        public ICommentInfo BaseInfo
        {
            get { return (ICommentInfo)GetValue(BaseInfoProperty); }
            set { SetValue(BaseInfoProperty, value); }
        }

        /// <summary>
        /// Builds the category buttons with the configured brushes.
        /// </summary>
        public CommentControlConfiguration Configuration
        {
            get { return m_configuration; }
            set
            {
                m_configuration = value;
                m_categories.Children.Clear();
                AddCategory(CommentCategory.Loading, value.Color1);
                AddCategory(CommentCategory.Operation, value.Color2);
                AddCategory(CommentCategory.User, value.Color3);
            }
        }

        private CommentControlConfiguration m_configuration;

        private void AddCategory(CommentCategory category, Brush brush)
        {
            var button = new RadioButton { Content = category.ToString(), Background = brush, Margin = new Thickness(2), IsChecked = category == m_category };
            button.Checked += (sender, e) => m_category = category;
            m_categories.Children.Add(button);
        }

        private static void BaseInfoChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (CommentControl)d;
            var info = e.NewValue as ICommentInfo;
            control.m_text.Text = info == null ? string.Empty : info.Text;
            control.m_category = info == null ? CommentCategory.User : info.Category;
            foreach (RadioButton button in control.m_categories.Children)
                button.IsChecked = button.Content.ToString() == control.m_category.ToString();
            if (info != null && info.Width > 0 && info.Height > 0)
            {
                control.Width = info.Width;
                control.Height = info.Height;
            }
        }

        protected override void OnOpened(System.EventArgs e)
        {
            base.OnOpened(e);
            m_text.Focus();
        }

        protected override void OnClosed(System.EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(m_text.Text))
            {
                BaseInfo = null;
            }
            else if (BaseInfo == null)
            {
                BaseInfo = new CommentInfo(m_text.Text, m_category, Width, Height);
            }
            else
            {
                BaseInfo.Text = m_text.Text;
                BaseInfo.Category = m_category;
                // The comment is changed in place; the binding still writes it back to its row.
                GetBindingExpression(BaseInfoProperty)?.UpdateSource();
            }
            base.OnClosed(e);
        }
    }
}
