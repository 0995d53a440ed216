using System.Text;

namespace WelreNex.Gov
{
    /// <summary>
    /// Registers the code-page encodings (Windows-1250, 852, ...) once before they are used.
    /// </summary>
    public static class CodePages
    {
        private static readonly object s_lock = new object();
        private static bool s_registered;

        /// <summary>
        /// Zaregistruje <see cref="CodePagesEncodingProvider"/>, pokud ještě registrován není.
        /// </summary>
        public static void EnsureRegistered()
        {
            lock (s_lock)
            {
                if (!s_registered)
                {
                    Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
                    s_registered = true;
                }
            }
        }
    }
}
