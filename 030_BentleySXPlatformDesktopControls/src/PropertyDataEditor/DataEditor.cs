/*
 * Base for property editors that build a ControlArray from a PropertyBaseItem. Build makes a new
 * control and has ControlArrayFactory fill it from the structure the subclass returns through
 * CreateStructure. The public commit, cancel and key-navigation calls forward to protected
 * virtuals, which do nothing or return false unless overridden.
 */
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.ControlArray;
using Bentley.SXPlatform.DesktopControls.ControlArray;
using Bentley.SXPlatform.Constructs.PropertyTree;

namespace Bentley.SXPlatform.DesktopControls.PropertyDataEditor
   {
   abstract class DataEditor : Notifier
      {
      private double m_width = 30;

      /// <summary>
      /// Null until Build runs, so Control returns null and SetFocus fails if called before Build.
      /// Each Build replaces the previous control.
      /// </summary>
      private ControlArray.ControlArray m_control;

      protected abstract ControlArrayStructure CreateStructure (PropertyBaseItem item);

      private void CreateControl ()
         {
         m_control = new ControlArray.ControlArray ();
         }

      protected virtual void Commit ()
         {
         }

      protected virtual void Cancel ()
         {
         }

      protected virtual bool IsKeyNavigationRequested ()
         {
         return false;
         }

      public void Build (PropertyBaseItem item)
         {
         CreateControl ();

         var Builder = new ControlArrayFactory ();

         Builder.Run (Control, CreateStructure (item));
         }

      public void SetFocus ()
         {
         m_control.Focus ();
         }

      public void CommitEdition ()
         {
         Commit ();
         }

      public void CancelEdition ()
         {
         Cancel ();
         }

      public bool IsKeyNavigationInUse ()
         {
         return IsKeyNavigationRequested ();
         }

      public ControlArray.ControlArray Control
         {
         get
            {
            return m_control;
            }
         }

      public double Width
         {
         get
            {
            return m_width;
            }

         // NotifyChange runs on every set, even when the width is unchanged.
         set
            {
            m_width = value;
            NotifyChange ();
            }
         }
      }
   }
