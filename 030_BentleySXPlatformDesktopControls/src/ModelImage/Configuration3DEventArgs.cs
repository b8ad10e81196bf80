/*
 * Carries a Configuration3D value in a routed event, so handlers of the given routed event can
 * read the configuration from the arguments.
 */
using System.Windows;

namespace Bentley.SXPlatform.DesktopControls.ModelImage
   {
   public class Configuration3DEventArgs : RoutedEventArgs
      {
      private readonly Configuration3D m_configuration3D;

      public Configuration3DEventArgs (Configuration3D configuration3D, 
         RoutedEvent routedEvent) : base (routedEvent)
         {
         m_configuration3D = configuration3D;
         }

      public Configuration3D Configuration3D
         {
         get { return m_configuration3D; }
         }
      }
   }
