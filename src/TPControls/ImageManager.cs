using System.Collections.Generic;
using System.Drawing;

namespace TPControls
{
    /// <summary>
    /// Hands out the images of the value selector controls, in the 96 or the 192 dpi version that
    /// suits the screen.
    /// </summary>
    public sealed class ImageManager
    {
        private static ImageManager m_instance;
        private readonly Dictionary<Images, Bitmap> m_images = new Dictionary<Images, Bitmap>();
        private bool m_highDpi = false;

        private ImageManager()
        {
        }

        public static ImageManager GetInstance()
        {
            lock (typeof(ImageManager))
            {
                if (m_instance == null)
                {
                    m_instance = new ImageManager();
                }
                return m_instance;
            }
        }

        /// <summary>
        /// Takes a form's current auto scale dimensions: from 192 dpi on, the 192 dpi images are
        /// used, else the 96 dpi ones.
        /// </summary>
        public void InitializeImageManager(SizeF autoScaleDimensions)
        {
            lock (m_images)
            {
                m_highDpi = autoScaleDimensions.Height >= 192F;
                m_images.Clear();
            }
        }

        /// <summary>
        /// Returns null for Images.None. The resources are named like "_0Digit96dpi" and
        /// "ArrowUp192dpi".
        /// </summary>
        public Bitmap GetImage(Images image)
        {
            if (image == Images.None)
            {
                return null;
            }
            lock (m_images)
            {
                Bitmap bitmap;
                if (!m_images.TryGetValue(image, out bitmap))
                {
                    string name = image.ToString();
                    if (name.StartsWith("Digit"))
                    {
                        name = "_" + name.Substring(5) + "Digit";
                    }
                    bitmap = (Bitmap)IxtaBex.Properties.Resources.ResourceManager.GetObject(name + (m_highDpi ? "192dpi" : "96dpi"));
                    m_images[image] = bitmap;
                }
                return bitmap;
            }
        }
    }
}
