/*
 * Shrinks an image stream to a thumbnail about 200 pixels wide. One pass reads only the size,
 * CalculateInSampleSize picks a power-of-two sample size, and a second pass decodes the pixels.
 * The bitmap is then re-encoded as PNG into a new MemoryStream positioned at 0.
 */
using Android.Graphics;
using RecipeMobile.Services;
using System;
using System.IO;

[assembly: Xamarin.Forms.Dependency(typeof(RecipeMobile.Droid.Services.ImageService))]
namespace RecipeMobile.Droid.Services
{
    public class ImageService : IImageService
    {
        public ImageService()
        {
        }

        public Stream GetShrinkedStream(Stream stream)
        {
            Stream ms = null;

            // Any failure is swallowed and null is returned, including a stream that cannot seek
            // or data that does not decode.
            try
            {
                //Optionsを使って読み込み画像サイズのみを取得
                global::Android.Graphics.BitmapFactory.Options options = new global::Android.Graphics.BitmapFactory.Options
                {
                    InJustDecodeBounds = true
                };
                BitmapFactory.DecodeStream(stream, null, options);

                //Positionを0に戻さないとデータが取得できない
                stream.Position = 0;
                options.InSampleSize = CalculateInSampleSize(options);
                options.InPreferredConfig = Bitmap.Config.Argb8888;
                options.InJustDecodeBounds = false;

                Bitmap bitmap = BitmapFactory.DecodeStream(stream, null, options);
                var shrinked = new MemoryStream();
                bitmap.Compress(Bitmap.CompressFormat.Png, 100, shrinked);
                // The pixels are freed right after encoding; the caller owns the returned stream.
                bitmap.Recycle();
                shrinked.Position = 0;
                ms = shrinked;
            }
            catch (Exception)
            {
            }

            return ms;
        }

        /// <summary>
        /// The target height follows the image's aspect ratio, reduced by the GCD. Example:
        /// 1200x900 has a GCD of 300 and a ratio of 4:3, so the target is 200x150. The halves
        /// 600x450 pass at sizes 1 and 2, and at 4 the half width 150 is no longer above 200, so it
        /// returns 4 and the image decodes at about 300x225.
        /// </summary>
        private static int CalculateInSampleSize(BitmapFactory.Options options)
        {
            float height = options.OutHeight;
            float width = options.OutWidth;
            double inSampleSize = 1d;

            float GCD = GreatestCommonDivisor(width, height);
            float cd_w = width / GCD;
            float cd_h = height / GCD;
            int reqWidth = 200;
            float reqHeight = reqWidth * cd_h / cd_w;

            if (height > reqHeight || width > reqWidth)
            {
                int halfHeight = (int)(height / 2);
                int halfWidth = (int)(width / 2);

                while ((halfHeight / inSampleSize) > reqHeight
                        && (halfWidth / inSampleSize) > reqWidth)
                {
                    inSampleSize = inSampleSize * 2;
                }
            }

            return (int)inSampleSize;
        }

        private static float GreatestCommonDivisor(float x, float y)
        {
            if (y == 0)
            {
                return x;
            }
            return GreatestCommonDivisor(y, x % y);
        }
    }
}
