namespace LanmeVel
{
    static class DocsViewer
    {
        public static void view(int id, string table) { }
    }
}
