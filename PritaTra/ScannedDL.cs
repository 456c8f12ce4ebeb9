/*
 * Carries the results of one scan as plain properties: a barcode string, a rotation angle, image
 * and face-image bytes, and a face rectangle area.
 */
namespace PritaTra
{
    public class ScannedDL
    {
        private string scanIdXmlBarcodeString;
        private int scanIdRotatedAngle;
        private byte[] scanIdImageByte;
        private byte[] scanIdFaceImageByte;
        private long faceImageRectangleArea;

        /// <summary>
        /// Only the barcode string and the area get explicit values; the byte arrays stay null
        /// until they are assigned, and the angle starts at 0.
        /// </summary>
        public ScannedDL()
        {
            FaceImageRectangleArea = 0;
            ScanIdXmlBarcodeString = "";
        }

        public string ScanIdXmlBarcodeString
        {
            get { return scanIdXmlBarcodeString; }
            set { scanIdXmlBarcodeString = value; }
        }
        public int ScanIdRotatedAngle
        {
            get { return scanIdRotatedAngle; }
            set { scanIdRotatedAngle = value; }
        }
        /// <summary>
        /// The getter hands back the stored array itself, so changes made through it show up here.
        /// </summary>
        public byte[] ScanIdImageByte
        {
            get { return scanIdImageByte; }
            set { scanIdImageByte = value; }
        }

        public byte[] ScanIdFaceImageByte
        {
            get { return scanIdFaceImageByte; }
            set { scanIdFaceImageByte = value; }
        }

        public long FaceImageRectangleArea
        {
            get { return faceImageRectangleArea; }
            set { faceImageRectangleArea = value; }
        }


    }
}
