namespace Bentley.Civil.Geometry.Services {

/// <summary>
/// Provides direct access to the strongly typed resources.
/// </summary>
///<exclude/>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
internal class LocalizableStrings {
    
    /// <summary>
    /// The ResourceManager is created on first use and then cached.
    /// </summary>
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal LocalizableStrings() {
    }
    
    /// <summary>
    /// Returns the cached ResourceManager instance used by this class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
        get {
            // The null check takes no lock. Two threads may each create a ResourceManager, in
            // which case the last assignment is kept, and both load the same resource set.
            if (object.ReferenceEquals(resourceMan, null)) {
                // The base name must match the embedded resource name, namespace included, or
                // every lookup fails at run time.
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Bentley.Civil.Geometry.Services.LocalizableStrings", typeof(LocalizableStrings).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    
    /// <summary>
    /// Overrides the current thread's CurrentUICulture property for all
    /// resource lookups using this strongly typed resource class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture {
        get {
            // A null culture means lookups use the current thread's CurrentUICulture.
            return resourceCulture;
        }
        set {
            resourceCulture = value;
        }
    }
}
}
