namespace LanmeVel.Properties
{
    /// <summary>
    /// Strongly-typed access to Resources.resx. The ribbon's SVG art is not shipped, so the
    /// resx holds none and each image is null (a blank placeholder).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("LanmeVel.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        private static DevExpress.Utils.Svg.SvgImage GetSvg(string name)
        {
            return (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject(name);
        }

        internal static DevExpress.Utils.Svg.SvgImage actions_comment { get { return GetSvg("actions_comment"); } }
        internal static DevExpress.Utils.Svg.SvgImage business_businessman { get { return GetSvg("business_businessman"); } }
        internal static DevExpress.Utils.Svg.SvgImage chartdatalabels_above { get { return GetSvg("chartdatalabels_above"); } }
        internal static DevExpress.Utils.Svg.SvgImage deferred { get { return GetSvg("deferred"); } }
        internal static DevExpress.Utils.Svg.SvgImage documentorientation { get { return GetSvg("documentorientation"); } }
        internal static DevExpress.Utils.Svg.SvgImage donotrepeatitemlabelspivottable { get { return GetSvg("donotrepeatitemlabelspivottable"); } }
        internal static DevExpress.Utils.Svg.SvgImage itemtypestandard { get { return GetSvg("itemtypestandard"); } }
        internal static DevExpress.Utils.Svg.SvgImage meeting { get { return GetSvg("meeting"); } }
        internal static DevExpress.Utils.Svg.SvgImage travel_swim { get { return GetSvg("travel_swim"); } }
        internal static DevExpress.Utils.Svg.SvgImage weather_sunny { get { return GetSvg("weather_sunny"); } }
    }
}
