// Stand-in for Unity's textures and camera: pixels are kept in memory as SkiaSharp bitmaps, which
// also decode and encode the image files; nothing is drawn on a screen.
using SkiaSharp;

namespace UnityEngine
{
    public enum RenderTextureFormat { ARGB32 }

    public enum RenderingPath { UsePlayerSettings, VertexLit }

    public class Camera : Behaviour
    {
        public int pixelHeight;
        public RenderingPath renderingPath;
    }

    public class Material : Object { }

    public class RenderTexture : Object
    {
        public static RenderTexture active;
        internal SKBitmap m_pixels;
        public readonly int width;
        public readonly int height;

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
        {
            this.width = width;
            this.height = height;
            m_pixels = new SKBitmap(width, height);
        }

        /// <summary>
        /// True from construction here, unlike Unity, where a render texture is created only on
        /// Create or first use.
        /// </summary>
        public bool IsCreated()
        {
            return m_pixels != null;
        }

        public void Release()
        {
            m_pixels?.Dispose();
            m_pixels = null;
        }
    }

    public class Texture2D : Object
    {
        internal SKBitmap m_pixels;

        public Texture2D(int width, int height)
        {
            m_pixels = new SKBitmap(width, height);
        }

        public int width
        {
            get { return m_pixels.Width; }
        }

        public int height
        {
            get { return m_pixels.Height; }
        }

        // Copies the rectangle of RenderTexture.active to (destX, destY) of this texture.
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
        {
            using (SKCanvas canvas = new SKCanvas(m_pixels))
            {
                canvas.DrawBitmap(RenderTexture.active.m_pixels,
                    SKRect.Create(source.x, source.y, source.width, source.height),
                    SKRect.Create(destX, destY, source.width, source.height));
            }
        }

        /// <summary>
        /// Empty here because ReadPixels already writes the bitmap; in Unity, Apply uploads the
        /// changes to the GPU.
        /// </summary>
        public void Apply()
        {
        }

        public byte[] EncodeToJPG()
        {
            using (SKData data = m_pixels.Encode(SKEncodedImageFormat.Jpeg, 75))
            {
                return data.ToArray();
            }
        }

        public bool LoadImage(byte[] data)
        {
            SKBitmap decoded = SKBitmap.Decode(data);
            if (decoded == null) return false;
            m_pixels.Dispose();
            m_pixels = decoded;
            return true;
        }
    }

    public static class Graphics
    {
        // Draws the texture over the whole render texture, scaled to fit.
        public static void Blit(Texture2D source, RenderTexture dest)
        {
            using (SKCanvas canvas = new SKCanvas(dest.m_pixels))
            {
                canvas.DrawBitmap(source.m_pixels, SKRect.Create(dest.width, dest.height));
            }
        }
    }
}
