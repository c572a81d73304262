using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("TalveVo.Tests")]
