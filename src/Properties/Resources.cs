/*
 * Each icon property reads a PNG from the executing assembly's manifest resources through resim
 * and builds a new Bitmap on every read, so nothing is cached.
 */
using System.Drawing;
using System.Reflection;

namespace w_panel_opr.Properties
{
    /// <summary>
    /// The result icons, embedded beside this file: success, failure and unknown.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// The resource name is the namespace prefix, then the name, then .png, so question reads
        /// w_panel_opr.Properties.question.png.
        /// </summary>
        static Bitmap resim(string ad)
        {
            return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("w_panel_opr.Properties." + ad + ".png"));
        }

        internal static Bitmap checked__1_
        {
            get { return resim("checked__1_"); }
        }

        internal static Bitmap cancel
        {
            get { return resim("cancel"); }
        }

        internal static Bitmap question
        {
            get { return resim("question"); }
        }
    }
}
