namespace egraphing.src {
    
    
    /// <summary>
    ///   Strongly typed access to the program's translated texts (Resource1.resx, Spanish, and
    ///   its satellites).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource1 {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resource1() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("egraphing.Resource1", typeof(Resource1).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
