/*
 * Strongly typed access to Properties/Resources.resx (in the style the resource generator writes):
 * one Bitmap property per image, read from the embedded JallaTro.Properties.Resources.resources
 * through a lazily created ResourceManager. All images are blank placeholders.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace JallaTro.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("JallaTro.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap btn_normal
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_normal", resourceCulture); }
        }

        internal static Bitmap btn_active
        {
            get { return (Bitmap)ResourceManager.GetObject("btn_active", resourceCulture); }
        }

        internal static Bitmap license_area
        {
            get { return (Bitmap)ResourceManager.GetObject("license_area", resourceCulture); }
        }

        internal static Bitmap download1
        {
            get { return (Bitmap)ResourceManager.GetObject("download1", resourceCulture); }
        }

        internal static Bitmap empty_photo
        {
            get { return (Bitmap)ResourceManager.GetObject("empty_photo", resourceCulture); }
        }

        internal static Bitmap arrow_right
        {
            get { return (Bitmap)ResourceManager.GetObject("arrow_right", resourceCulture); }
        }

        internal static Bitmap fb
        {
            get { return (Bitmap)ResourceManager.GetObject("fb", resourceCulture); }
        }

        internal static Bitmap home
        {
            get { return (Bitmap)ResourceManager.GetObject("home", resourceCulture); }
        }

        internal static Bitmap User_web_2_0_facebook_32
        {
            get { return (Bitmap)ResourceManager.GetObject("User_web_2_0_facebook_32", resourceCulture); }
        }

        internal static Bitmap Adore_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("Adore_32x32", resourceCulture); }
        }

        internal static Bitmap spy
        {
            get { return (Bitmap)ResourceManager.GetObject("spy", resourceCulture); }
        }

        internal static Bitmap h1_32
        {
            get { return (Bitmap)ResourceManager.GetObject("h1_32", resourceCulture); }
        }

        internal static Bitmap Cake
        {
            get { return (Bitmap)ResourceManager.GetObject("Cake", resourceCulture); }
        }

        internal static Bitmap remove_user_32
        {
            get { return (Bitmap)ResourceManager.GetObject("remove_user_32", resourceCulture); }
        }

        internal static Bitmap blog_delete_32
        {
            get { return (Bitmap)ResourceManager.GetObject("blog_delete_32", resourceCulture); }
        }

        internal static Bitmap Comment_delete_32
        {
            get { return (Bitmap)ResourceManager.GetObject("Comment_delete_32", resourceCulture); }
        }

        internal static Bitmap add_user_32
        {
            get { return (Bitmap)ResourceManager.GetObject("add_user_32", resourceCulture); }
        }

        internal static Bitmap User_32
        {
            get { return (Bitmap)ResourceManager.GetObject("User_32", resourceCulture); }
        }

        internal static Bitmap Folder_Pictures_Brown_32
        {
            get { return (Bitmap)ResourceManager.GetObject("Folder_Pictures_Brown_32", resourceCulture); }
        }

        internal static Bitmap Open_folder_delete_32
        {
            get { return (Bitmap)ResourceManager.GetObject("Open_folder_delete_32", resourceCulture); }
        }

        internal static Bitmap Tag_Remove_32
        {
            get { return (Bitmap)ResourceManager.GetObject("Tag_Remove_32", resourceCulture); }
        }

        internal static Bitmap email_delete_32
        {
            get { return (Bitmap)ResourceManager.GetObject("email_delete_32", resourceCulture); }
        }

        internal static Bitmap Messages_Android_R2_32
        {
            get { return (Bitmap)ResourceManager.GetObject("Messages_Android_R2_32", resourceCulture); }
        }

        internal static Bitmap gift_32x32
        {
            get { return (Bitmap)ResourceManager.GetObject("gift_32x32", resourceCulture); }
        }

        internal static Bitmap Contact_32
        {
            get { return (Bitmap)ResourceManager.GetObject("Contact_32", resourceCulture); }
        }

        internal static Bitmap People_online_32
        {
            get { return (Bitmap)ResourceManager.GetObject("People_online_32", resourceCulture); }
        }
    }
}
