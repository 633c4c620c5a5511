/*
 * Converts twips to pixels for a Graphics surface: twips divided by 1440, times its horizontal or
 * vertical DPI, truncated.
 */
using System.Drawing;

namespace ZenbeVia {
  static class GraphicExtensions {
    private const double TwipsPerInch = 1.0 / 1440;
    public static int ConvertTwipsToXPixels(this Graphics source, int twips) {
      return (int)(twips * TwipsPerInch * source.DpiX);
    }
    public static int ConvertTwipsToYPixels(this Graphics source, int twips) {
      return (int)(twips * TwipsPerInch * source.DpiY);
    }
  }
}
