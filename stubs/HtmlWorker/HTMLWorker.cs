// Stand-in for iTextSharp's HTMLWorker: the LGPL port (iTextSharp.LGPLv2.Core) has the same HTML
// parser under the name HtmlWorker, which does all the work.
namespace iTextSharp.text.html.simpleparser
{
    public class HTMLWorker : HtmlWorker
    {
        public HTMLWorker(IDocListener document) : base(document)
        {
        }
    }
}
