// Stand-in for the Android host: bitmaps decoded, sampled, transformed and encoded by SkiaSharp;
// colours, colour filters and drawables.
using System;
using System.IO;
using System.Threading.Tasks;
using SkiaSharp;

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        public Color(int argb)
        {
            this.argb = argb;
        }

        public Color(byte r, byte g, byte b, byte a) : this((a << 24) | (r << 16) | (g << 8) | b)
        {
        }

        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        public static Color Transparent => new Color(0);

        public int ToArgb() => argb;
    }

    public abstract class ColorFilter
    {
    }

    /// <summary>
    /// What ImageView.SetColorFilter(Color) installs: the colour drawn over the image (SRC_ATOP).
    /// </summary>
    public class PorterDuffColorFilter : ColorFilter
    {
        public PorterDuffColorFilter(Color color)
        {
            Color = color;
        }

        public Color Color { get; }
    }

    public class Rect
    {
    }

    public class Matrix
    {
        internal SKMatrix Native = SKMatrix.Identity;

        public void Reset() => Native = SKMatrix.Identity;

        public bool PostRotate(float degrees, float px, float py)
        {
            Native = SKMatrix.Concat(SKMatrix.CreateRotationDegrees(degrees, px, py), Native);
            return true;
        }
    }

    public sealed class Bitmap
    {
        internal readonly SKBitmap Native;

        internal Bitmap(SKBitmap native)
        {
            Native = native;
        }

        public int Width => Native.Width;
        public int Height => Native.Height;

        public int GetPixel(int x, int y) => (int)(uint)Native.GetPixel(x, y);

        /// <summary>
        /// Frees the pixels now rather than at the bitmap's finalization.
        /// </summary>
        public void Recycle() => Native.Dispose();

        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            using (var data = Native.Encode(format.Format, quality))
            {
                if (data == null)
                {
                    return false;
                }
                data.SaveTo(stream);
                return true;
            }
        }

        /// <summary>
        /// The part (x, y, width, height) of the source drawn through the matrix into a new bitmap
        /// the size of the transformed part's bounds.
        /// </summary>
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
        {
            // Bounds are not checked in this stub, while Android throws IllegalArgumentException
            // when x + width exceeds the source width or y + height its height.
            var part = SKRect.Create(0, 0, width, height);
            var bounds = m.Native.MapRect(part);
            var result = new SKBitmap((int)Math.Round(bounds.Width), (int)Math.Round(bounds.Height));
            using (var canvas = new SKCanvas(result))
            using (var image = SKImage.FromBitmap(source.Native))
            {
                canvas.Translate(-bounds.Left, -bounds.Top);
                canvas.Concat(m.Native);
                var sampling = filter ? new SKSamplingOptions(SKFilterMode.Linear) : SKSamplingOptions.Default;
                canvas.DrawImage(image, SKRect.Create(x, y, width, height), part, sampling);
            }
            return new Bitmap(result);
        }

        public sealed class Config
        {
            public static readonly Config Argb8888 = new Config();

            Config()
            {
            }
        }

        public sealed class CompressFormat
        {
            public static readonly CompressFormat Png = new CompressFormat(SKEncodedImageFormat.Png);
            internal readonly SKEncodedImageFormat Format;

            CompressFormat(SKEncodedImageFormat format)
            {
                Format = format;
            }
        }
    }

    public static class BitmapFactory
    {
        public class Options
        {
            public bool InJustDecodeBounds { get; set; }
            public int InSampleSize { get; set; }
            public Bitmap.Config InPreferredConfig { get; set; }
            public int OutWidth { get; set; }
            public int OutHeight { get; set; }
        }

        public static Bitmap DecodeStream(Stream stream, Rect outPadding, Options opts)
        {
            var data = new MemoryStream();
            stream.CopyTo(data);
            return Decode(data.ToArray(), opts);
        }

        public static Task<Bitmap> DecodeStreamAsync(Stream stream, Rect outPadding, Options opts) => Task.Run(() => DecodeStream(stream, outPadding, opts));

        public static Task<Bitmap> DecodeFileAsync(string pathName, Options opts) => Task.Run(() => File.Exists(pathName) ? Decode(File.ReadAllBytes(pathName), opts) : null);

        /// <summary>
        /// Data that is no image gives null and out sizes of -1. A bounds-only decode fills the
        /// image's own size and gives null; a full decode gives the image sampled down by
        /// InSampleSize, and its size.
        /// </summary>
        static Bitmap Decode(byte[] bytes, Options opts)
        {
            opts = opts ?? new Options();
            using (var codec = SKCodec.Create(SKData.CreateCopy(bytes)))
            {
                if (codec == null)
                {
                    opts.OutWidth = opts.OutHeight = -1;
                    return null;
                }
                if (opts.InJustDecodeBounds)
                {
                    opts.OutWidth = codec.Info.Width;
                    opts.OutHeight = codec.Info.Height;
                    return null;
                }
                // InPreferredConfig is not applied here and the bitmap takes the codec's own
                // format. A sample above 1 is used as is, so 3 turns 300 pixels into 100, while
                // Android rounds it down to a power of two, so 3 acts as 2 and gives 150.
                var bitmap = SKBitmap.Decode(codec);
                int sample = Math.Max(1, opts.InSampleSize);
                if (sample > 1)
                {
                    var sampledInfo = bitmap.Info.WithSize(Math.Max(1, bitmap.Width / sample), Math.Max(1, bitmap.Height / sample));
                    bitmap = bitmap.Resize(sampledInfo, new SKSamplingOptions(SKFilterMode.Linear));
                }
                opts.OutWidth = bitmap.Width;
                opts.OutHeight = bitmap.Height;
                return new Bitmap(bitmap);
            }
        }
    }
}

namespace Android.Graphics.Drawables
{
    public abstract class Drawable
    {
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public Color Color { get; }
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        public Bitmap Bitmap { get; }
    }
}
