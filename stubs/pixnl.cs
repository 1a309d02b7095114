// Stand-in for pixnl (the letterhead library; not to be had): the five letterhead lines (the texts
// rptNOSA shows by default) and the two letterhead pictures, here blank placeholder images.
using System.Drawing;

namespace pixnl
{
    public class Class1
    {
        public static string header1 = "Ministry of Schooling";
        public static string header2 = "District Nine, Lowland Area";
        public static string header3 = "BUREAU OF TOWN ACADEMIES";
        public static string header4 = "TOWN OF SAMPLEVILLE";
        public static string header5 = "Sample Hall, East Quarter, Town of Sampleville";
    }
}

namespace pixnl.Properties
{
    public class Resources
    {
        /// <summary>A new blank (white) 85 x 85 picture on each read, as resource getters give new objects.</summary>
        static Image Blank()
        {
            var bmp = new Bitmap(85, 85);
            using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.White);
            return bmp;
        }

        public static Image HEAD_1 { get { return Blank(); } }
        public static Image HEAD_2 { get { return Blank(); } }
    }
}
