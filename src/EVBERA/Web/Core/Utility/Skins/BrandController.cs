/*
 * Reads the portal's brand name from configuration.
 */
using System.Configuration;

namespace EVBERA.Web.Core.Utility.Skins
{
    public class Brand
    {
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }

    public static class BrandController
    {
        /// <summary>The portal's brand (setting web.brand).</summary>
        public static Brand GetCurrent()
        {
            // A missing web.brand setting gives an empty name, so a Brand from here never has a
            // null Name.
            return new Brand { Name = ConfigurationManager.AppSettings["web.brand"] ?? "" };
        }
    }
}
