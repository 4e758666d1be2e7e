// Stands in for the DevExpress report library (a plain stand-in, not a rebuild): namespaces that the
// program names in using directives but takes nothing from.
namespace DevExpress.Utils
{
	internal static class NamespaceMarker { }
}

namespace DevExpress.XtraPrintingLinks
{
	internal static class NamespaceMarker { }
}

namespace DevExpress.XtraPrinting.Preview
{
	internal static class NamespaceMarker { }
}

namespace DevExpress.XtraPrinting.Export.Pdf
{
	internal static class NamespaceMarker { }
}

namespace DevExpress.XtraReports.Parameters
{
	internal static class NamespaceMarker { }
}

namespace DevExpress.XtraReports.UserDesigner
{
	internal static class NamespaceMarker { }
}
