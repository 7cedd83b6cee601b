// 替身：ThoughtWorks QR 码库不可得，这里只有 WordService 调用的成员，编码交给 QRCoder。
using System.Drawing;
using QRCoder;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        /// <summary>每个模块的像素数</summary>
        public int QRCodeScale { get; set; } = 4;

        public Bitmap Encode(string content)
        {
            QRCodeGenerator generator = new QRCodeGenerator();
            // Error correction is fixed at M here, while the ThoughtWorks class lets callers set
            // it.
            QRCodeData data = generator.CreateQrCode(content, QRCodeGenerator.ECCLevel.M);
            return new QRCoder.QRCode(data).GetGraphic(QRCodeScale);
        }
    }
}
