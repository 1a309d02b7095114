// Stand-in for DevExpress LookAndFeel and Skins (commercial, not available here): the
// application-wide skin setting. SetSkinStyle only stores the name (nothing is repainted);
// ActiveSkinName reads it back, as Form1 does when it saves the user's theme.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string ActiveSkinName { get; private set; } = "DevExpress Style";

        public void SetSkinStyle(string skinName)
        {
            ActiveSkinName = skinName;
        }
    }
}

namespace DevExpress.Skins
{
    // Form1.cs has `using DevExpress.Skins;` but calls nothing in it; this type only makes the namespace exist.
    public static class SkinManager
    {
    }
}
