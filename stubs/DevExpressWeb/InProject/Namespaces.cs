// Stand-in: the library namespaces part 002's files import but take nothing from (an empty
// namespace has to be declared in the compilation that imports it), and the library's internal
// namespace, which some of the files reach without importing it.
global using DevExpress.Web.Internal;

namespace DevExpress.Data.ExpressionEditor { }
namespace DevExpress.Data.Helpers { }
namespace DevExpress.Data.Printing { }
namespace DevExpress.Data.Utils { }
namespace DevExpress.Office.Layout { }
namespace DevExpress.Office.Utils { }
namespace DevExpress.Printing.Exports.ReportGeneration.Implementation { }
namespace DevExpress.Utils.About { }
namespace DevExpress.Utils.Design { }
namespace DevExpress.Utils.Localization { }
namespace DevExpress.Utils.Serializing { }
namespace DevExpress.Utils.Text { }
namespace DevExpress.Web.Design { }
namespace DevExpress.Web.Internal.XtraSerializer { }
namespace DevExpress.WebUtils { }
