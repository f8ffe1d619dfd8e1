namespace E_ROBOT.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("E_ROBOT.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap pess_reset {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pess_reset"))); }
        }
        
        internal static System.Drawing.Bitmap TouchBig {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TouchBig"))); }
        }
        
        internal static System.Drawing.Bitmap IRBig {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("IRBig"))); }
        }
        
        internal static System.Drawing.Bitmap LEDBig {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LEDBig"))); }
        }
        
        internal static System.Drawing.Bitmap RemoteControlBig {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("RemoteControlBig"))); }
        }
        
        internal static System.Drawing.Bitmap servoBig {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("servoBig"))); }
        }
    }
}
