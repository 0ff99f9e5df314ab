/*
 * Presents the texture format display to a host through DXCTPlugin.IUIPlugIn, answering with fixed
 * metadata strings and a null icon.
 */
namespace TextureFormatDisplayUI
{
    public class UIPlugin : DXCTPlugin.IUIPlugIn
    {
        public string Displayname
        {
            get { return "Texture Format Display"; }
        }
        public string Description
        {
            get { return ""; }
        }

        public string Category
        {
            get { return "unknown"; }
        }

        public System.Drawing.Icon Displayicon
        {
            get { return null; }
        }

        public string Typename
        {
            get { return "TextureFormatDisplay"; }
        }

        /// <summary>
        /// Each call constructs a separate UIControl rather than reusing an earlier one.
        /// </summary>
        public System.Windows.Forms.Control CreateUIControl()
        {
            return new UIControl();
        }


    }
}
