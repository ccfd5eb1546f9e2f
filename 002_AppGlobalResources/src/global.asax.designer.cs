namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_global_asax helper class.
    ///</summary>
    internal class FastObjectFactory_app_global_asax {
        
        private FastObjectFactory_app_global_asax() {
        }
        
        private static object Create_ASP_global_asax() {
            return new ASP.global_asax();
        }
    }
}
