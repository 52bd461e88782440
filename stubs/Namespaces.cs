// Stand-ins: src/Misc.cs names these two namespaces, which no registry here
// serves (DotNetBar, SQL Server Compact). Nothing calls a type of either, so
// they are only declared, empty, to let the using lines compile.
namespace DevComponents.DotNetBar
{
}

namespace System.Data.SqlServerCe
{
}
