// TEMPORARY placeholder
namespace Microsoft.Office.Interop.Excel { public class Application { } public class ApplicationClass { } public class Range { } public class Workbook { } public class Worksheet { } public class _Worksheet { } }
namespace Microsoft.Office.Interop.Word { public class Application { } }
namespace Microsoft.Office.Core { public enum MsoTriState { msoFalse, msoTrue } }
