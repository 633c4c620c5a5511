// The suite's tests reach the text settings' protected internal Get* methods and other internal members.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Enterprise.Tests")]
