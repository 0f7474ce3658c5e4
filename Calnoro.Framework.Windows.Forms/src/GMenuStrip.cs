/*
 * A MenuStrip that paints itself through a new GProfessionalRenderer.
 */
using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
    public class GMenuStrip : MenuStrip
    {
        public  GMenuStrip()
        {
            Renderer = new GProfessionalRenderer();
        }
    }
}
