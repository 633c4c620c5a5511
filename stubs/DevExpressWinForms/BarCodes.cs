// Stand-in for the vendor's bar-code generator (DevExpress.BarCodes) as 003 calls it: QR codes only,
// drawn by the QRCoder package.
using System;
using System.Drawing;

namespace DevExpress.BarCodes
{
    public enum Symbology { QRCode }
    public enum QRCodeCompactionMode { AlphaNumeric, Byte, Numeric }
    public enum QRCodeErrorLevel { L, M, Q, H }

    public class QRCodeOptions
    {
        public QRCodeCompactionMode CompactionMode { get; set; } = QRCodeCompactionMode.Byte;
        public QRCodeErrorLevel ErrorLevel { get; set; } = QRCodeErrorLevel.M;
        public bool ShowCodeText { get; set; }
    }

    public class BarCodeOptions
    {
        public QRCodeOptions QRCode { get; } = new QRCodeOptions();
    }

    public class BarCode : IDisposable
    {
        public Symbology Symbology { get; set; }
        public string CodeText { get; set; } = "";
        public byte[] CodeBinaryData { get; set; }
        public Color BackColor { get; set; } = Color.White;
        public Color ForeColor { get; set; } = Color.Black;
        public float RotationAngle { get; set; }
        public float DpiX { get; set; } = 96;
        public float DpiY { get; set; } = 96;
        public double Module { get; set; } = 2;
        public BarCodeOptions Options { get; } = new BarCodeOptions();

        /// <summary>The QR code of CodeText, Module pixels a cell, turned by RotationAngle.</summary>
        public Bitmap BarCodeImage
        {
            get
            {
                var level = (QRCoder.QRCodeGenerator.ECCLevel)Enum.Parse(typeof(QRCoder.QRCodeGenerator.ECCLevel), Options.QRCode.ErrorLevel.ToString());
                using (var generator = new QRCoder.QRCodeGenerator())
                using (var data = generator.CreateQrCode(CodeText ?? "", level))
                using (var code = new QRCoder.QRCode(data))
                {
                    var image = code.GetGraphic(Math.Max(1, (int)Math.Round(Module)), ForeColor, BackColor, true);
                    image.SetResolution(DpiX, DpiY);
                    var turn = ((int)Math.Round(RotationAngle / 90.0) % 4 + 4) % 4;
                    if (turn != 0) image.RotateFlip(turn == 1 ? RotateFlipType.Rotate90FlipNone : turn == 2 ? RotateFlipType.Rotate180FlipNone : RotateFlipType.Rotate270FlipNone);
                    return image;
                }
            }
        }

        public void Dispose() { }
    }
}
