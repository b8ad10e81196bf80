/*
 * A back-button binding item: it reports the Back button type and passes an empty command and an
 * optional visibility linker to the base. When executed it runs the callback it was given.
 */
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.MatrixToolbar;
using System;
using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.MatrixToolbar
	{
	internal class MatrixBackItemBind : MatrixBaseItemBind
		{
		private readonly Action m_action;

		/// <summary>
		/// This overload passes null as the visibility linker.
		/// </summary>
		public MatrixBackItemBind (DrawingImage icon, string hint, Action action) :
			base (icon, hint, string.Empty, null)
			{
			m_action = action;
			}

		public MatrixBackItemBind (DrawingImage icon, string hint, Action action,
			IPropertyLinker<bool> isVisible) :
			base (icon, hint, string.Empty, isVisible)
			{
			m_action = action;
			}

		#region IMatrixItem implementation region

		public override MatrixItemButtonType ButtonType => MatrixItemButtonType.Back;

		#region Methods
		private Boolean HasAction ()
			{
			return m_action != null;
			}

		/// <summary>
		/// With a null action this does nothing.
		/// </summary>
		public void ExecuteAction ()
			{
			if (HasAction ())
				{
				m_action ();
				}
			}
		#endregion
		#endregion
		}
	}
