// Stand-in assembly attributes: part 002 overrides this library's protected internal members.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("DevExpress.Web")]
