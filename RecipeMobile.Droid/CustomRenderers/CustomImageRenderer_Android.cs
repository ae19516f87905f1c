/*
 * Replaces the image renderer across the app. When the renderer is attached to an element with a
 * stream or file source, it decodes the image itself, downsamples it to the element's size,
 * rotates it a quarter turn counterclockwise and shows the result. Decoding takes two passes
 * through GetBitmap: the first reads only the bounds, and the second reads the pixels with the
 * sample size from CalculateInSampleSize. The _isDecoded flag makes this happen once per source,
 * until Source becomes null.
 */
using System.ComponentModel;
using System.IO;
using Android.Content;
using Android.Graphics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Image), typeof(RecipeMobile.Droid.CustomRenderers.CustomImageRenderer_Android))]
namespace RecipeMobile.Droid.CustomRenderers
{
    public class CustomImageRenderer_Android : ImageRenderer
    {
        /// <summary>
        /// True once a bitmap has been set. Later property changes then decode nothing until the
        /// source is cleared.
        /// </summary>
        bool _isDecoded;

        public CustomImageRenderer_Android(Context context) : base(context)
        {
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            ImageSource source = Element.Source;

            if (source == null)
            {
                _isDecoded = false;
            }

            // Decoding is triggered only by the "Renderer" property change, not by later changes
            // such as Source or size.
            if (_isDecoded || source == null || e.PropertyName != "Renderer")
            {
                return;
            }

            var options = new BitmapFactory.Options();
            options.InJustDecodeBounds = true;
            // With InJustDecodeBounds set, no pixels are loaded; only OutWidth and OutHeight are
            // filled for the sample size calculation.
            GetBitmap(source, options);

            var reqWidth = (int)this.Element.Width;
            var reqHeight = (int)this.Element.Height;

            if (reqWidth > 0 && reqHeight > 0)
            {
                options.InSampleSize = CalculateInSampleSize(options, reqWidth, reqHeight);
            }
            else
            {
                // Without a laid-out size the image's own size is passed, so CalculateInSampleSize
                // returns 1 and the image decodes at full resolution.
                options.InSampleSize = CalculateInSampleSize(options, options.OutWidth, options.OutHeight);
            }

            options.InJustDecodeBounds = false;
            var image = GetBitmap(source, options);

            // A source that is not decoded here, or data that is no image, is left as it is.
            if (image == null)
            {
                return;
            }

            //加载图片旋转90度
            Matrix matrix = new Matrix();
            matrix.Reset();
            // A negative angle turns the bitmap counterclockwise about its centre, so width and
            // height swap in the result.
            matrix.PostRotate(-90, image.Width / 2, image.Height / 2);
            Bitmap bitmap = Bitmap.CreateBitmap(image, 0, 0, image.Width, image.Height, matrix, true);

            Control.SetImageBitmap(bitmap);
            _isDecoded = true;
        }

        Bitmap GetBitmap(ImageSource source, BitmapFactory.Options options)
        {
            Bitmap bitmap = null;
            // The comparison is by exact type, so other sources such as URI images, and any
            // subclasses, fall through and return null.
            if (source.GetType() == typeof(StreamImageSource))
            {
                using (Stream stream = GetStreamFromImageSource(source))
                {
                    bitmap = BitmapFactory.DecodeStreamAsync(stream, new Android.Graphics.Rect(), options).Result;
                }
            }
            else if (source.GetType() == typeof(FileImageSource))
            {
                FileImageSource fileSource = (FileImageSource)source;
                bitmap = BitmapFactory.DecodeFileAsync(fileSource.File, options).Result;
            }

            return bitmap;
        }

        public Stream GetStreamFromImageSource(ImageSource source)
        {
            StreamImageSource streamImageSource = (StreamImageSource)source;
            System.Threading.CancellationToken cancellationToken = System.Threading.CancellationToken.None;
            var task = streamImageSource.Stream(cancellationToken);
            Stream stream = task.Result;

            return stream;
        }

        /// <summary>
        /// Finds the largest power of two that still keeps both halved dimensions above the
        /// requested size. Example: a 4000x3000 image with a 1000x750 request has halves of
        /// 2000x1500, so the size becomes 2; at 2 the half width 1000 is not above 1000, so it
        /// stops and returns 2.
        /// </summary>
        int CalculateInSampleSize(BitmapFactory.Options options, int reqWidth, int reqHeight)
        {
            float height = options.OutHeight;
            float width = options.OutWidth;
            double inSampleSize = 1D;

            if (height > reqHeight || width > reqWidth)
            {
                int halfHeight = (int)(height / 2);
                int halfWidth = (int)(width / 2);

                while ((halfHeight / inSampleSize) > reqHeight
                        && (halfWidth / inSampleSize) > reqWidth)
                {
                    inSampleSize *= 2;
                }
            }

            return (int)inSampleSize;
        }
    }
}
