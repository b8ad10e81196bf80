/*
 * A back-navigation item for the deprecated matrix toolbar. It presents as a plain button with no
 * content and an empty command, has the fixed ID -1, reports IsBackButton as true, and runs its
 * stored callback when executed.
 */
using Bentley.SXPlatform.DesktopControls.Toolbars;
using System;

namespace Bentley.SXPlatform.DesktopControls.MatrixToolbarDeprecated
	{
	internal class MatrixBackItem : IMatrixItem
		{
		private readonly string mHint;

		private readonly object mIcon;
		private readonly Action mAction;
		public MatrixBackItem (string Hint, Action ItemAction, object Icon)
			{
			mHint = Hint;
			mAction = ItemAction;
			mIcon = Icon;
			}

		#region IConcentricItem implementation region

		#region Properties
		public object Icon => mIcon;

		public string Hint => mHint;

		public ItemButtonType ButtonType => ItemButtonType.Button;

		/// <summary>
		/// A back button is never checked, so the setter discards whatever it is given.
		/// </summary>
		public bool IsChecked
			{
			get { return false; }
			set { }
			}
		MatrixElements IMatrixItem.Content => null;
		#endregion

		#region Methods
		public bool HasAction ()
			{
			return mAction != null;
			}

		/// <summary>
		/// This is an explicit implementation, so it can only be called through IMatrixItem; a null
		/// action makes it a no-op.
		/// </summary>
		void IMatrixItem.ExecuteAction ()
			{
			if (HasAction ())
				{
				mAction ();
				}
			}
		#endregion

	#endregion
		public string Command => string.Empty;
		public int ID => -1;
		public bool IsBackButton => true;
		}
	}
