// Stands in for the web camera that the party, employee and item masters take photos with. No
// camera is attached here: starting, pausing and stopping it leave the picture box as it is.

using System.Windows.Forms;

namespace ZenbeVia
{
    public class WebCam
    {
        public void InitializeWebCam<T>(ref T pictureBox) where T : PictureBox
        {
        }

        public void Start()
        {
        }

        public void Continue()
        {
        }

        public void Stop()
        {
        }
    }
}
