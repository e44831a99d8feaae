/*
 * Helpers for walking the WPF visual tree and for turning files or GDI+ bitmaps into WPF
 * BitmapImages. FindParentElement climbs the tree recursively to the nearest ancestor of the given
 * type, while FindVisualChild searches the children depth-first. LoadImageFromFile loads jpg, png
 * and jpeg files directly and maps other files to built-in icon bitmaps through
 * Bitmap2BitmapImage.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace IxvoMex.Chat.UI
{
    public static class Utils
    {
        /// <summary>
        /// The search starts at the child's parent, so the child itself is never returned. It
        /// returns null at the root; exceptions are printed and yield null.
        /// </summary>
        public static T? FindParentElement<T>(DependencyObject child) where T : class
        {
            T? parent = null;
            try
            {
                DependencyObject current = VisualTreeHelper.GetParent(child);
                if (current == null)
                    return parent;

                if (current is T)
                {
                    parent = current as T;
                }
                else
                {
                    parent = FindParentElement<T>(current);
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }

            return parent;
        }

        /// <summary>
        /// Depth-first pre-order: a child's whole subtree is searched before its next sibling. For
        /// children [A containing T1, T2], it returns T1.
        /// </summary>
        public static T? FindVisualChild<T>(DependencyObject subItem) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(subItem); i++)
            {
                var child = VisualTreeHelper.GetChild(subItem, i);

                if (child != null && child is T)
                {
                    return child as T;
                }
                else
                {
                    T? childOfChild = FindVisualChild<T>(child);

                    if (childOfChild != null)
                        return childOfChild;
                }
            }

            return null;
        }

        /// <summary>
        /// The bitmap is round-tripped through an in-memory PNG. OnLoad reads the stream during
        /// EndInit, so the image stays usable after the stream is disposed.
        /// </summary>
        public static BitmapImage Bitmap2BitmapImage(Bitmap bitmap)
        {
            BitmapImage result = new BitmapImage();
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                stream.Position = 0;
                result.BeginInit();
                result.StreamSource = stream;
                result.CacheOption = BitmapCacheOption.OnLoad;
                result.EndInit();
            }
            return result;
        }

        internal static BitmapImage? LoadImageFromFile(string filePath)
        {
            if (System.IO.File.Exists(filePath))
            {
                try
                {
                    // The extension is matched case-insensitively.
                    switch (VelriLia.Common.Utils.CommonUtils.GetFileExtension(filePath).ToLower())
                    {
                        case "jpg":
                        case "png":
                        case "jpeg":
                            var src = new BitmapImage();
                            src.BeginInit();
                            // OnLoad decodes the file during EndInit, so the file is not held open
                            // afterwards.
                            src.CacheOption = BitmapCacheOption.OnLoad;
                            src.UriSource = new Uri(filePath, UriKind.Absolute);
                            src.EndInit();
                            return src;

                        case "pdf":
                            // The resource bitmap is disposed once it has been converted.
                            using (var icon = Resource1.PDF) return Bitmap2BitmapImage(icon);

                        case "doc":
                        case "docx":
                            using (var icon = Resource1.PDF) return Bitmap2BitmapImage(icon);

                        case "xls":
                        case "xlsx":
                            using (var icon = Resource1.Excel) return Bitmap2BitmapImage(icon);
                        default:
                            using (var icon = Resource1.PDF) return Bitmap2BitmapImage(icon);
                    }
                }
                catch (Exception e)
                {
                    // A load failure is logged and falls through to return null.
                    Console.WriteLine("load picture failed: " + e.Message);
                }
            }
            else
            {
                // A missing file gets an icon instead of null, so null comes only from a failed
                // load.
                using (var icon = Resource1.KHub) return Bitmap2BitmapImage(icon);//picture is deleted, return default khub browser
            }
            return null;
        }
    }
}
