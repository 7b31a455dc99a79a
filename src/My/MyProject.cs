/*
 * Hands out one shared Form1, creating it on first access and again whenever the previous instance
 * has been disposed.
 */
namespace Project1.My
{
    // Visual Basic's "My" default form instance, which Main starts.
    internal static class MyProject
    {
        internal static class Forms
        {
            private static Form1 m_Form1;

            public static Form1 Form1
            {
                get
                {
                    // A disposed form cannot be shown again, so a fresh instance replaces it.
                    if (m_Form1 is null || m_Form1.IsDisposed)
                        m_Form1 = new Form1();
                    return m_Form1;
                }
            }
        }
    }
}
