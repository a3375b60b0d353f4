namespace GameEngine.Cutscenes {
    /// <summary>
    ///   The resource class of the first cutscene lists (Cutscenes.resx), twin of NewCutscenes:
    ///   each string is a frame list that CutsceneManager parses.
    /// </summary>
    internal class Cutscenes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("GameEngine.Cutscenes.Cutscenes", typeof(Cutscenes).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static string WashingtonDC { get { return ResourceManager.GetString("WashingtonDC"); } }
        internal static string Berlin { get { return ResourceManager.GetString("Berlin"); } }
        internal static string Chernobyl { get { return ResourceManager.GetString("Chernobyl"); } }
        internal static string Moscow { get { return ResourceManager.GetString("Moscow"); } }
        internal static string Prologue { get { return ResourceManager.GetString("Prologue"); } }
        internal static string Desert { get { return ResourceManager.GetString("Desert"); } }
        internal static string Ending { get { return ResourceManager.GetString("Ending"); } }
    }
}
