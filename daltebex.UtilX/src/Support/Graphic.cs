namespace daltebex.UtilX.Support
{
    /// <summary>
    /// Singleton holding the shared Screen and Window helpers.
    /// </summary>
    public class Graphic 
    {
        // Public Sub-Objects for Graphic Utility
        public Screen Screen;
        public Window Window;

        // singleton instance of this object, because there is no need for multiple instances...
        private static Graphic instance;

        #region Constructors

        /// <summary>
        /// Private constructor because this is a Singleton object. ONLY one instance is ever needed.
        /// </summary>
        private Graphic()
        {
            // Public Sub-Objects for Graphic Utility
            Screen = Screen.Create();
            Window = Window.Create();
        }
        #endregion

        #region Interface methods

        /// <summary>
        /// Gets Singleton instance of the object. Creates it if it doesn't exist.
        /// </summary>
        /// <returns></returns>
        public static Graphic Create()
        {
            // Lazy and unsynchronized, so the first call should come from a single thread. Later
            // calls return the same Screen and Window helpers.
            if (instance == null) instance = new Graphic();
            return instance;
        }

        #endregion
    }
}
