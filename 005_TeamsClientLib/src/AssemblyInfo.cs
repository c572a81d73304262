using System.Runtime.CompilerServices;

// The CommonUtility stand-in (stubs/CommonUtility) takes the presence texts that TeamsApp compares with
// TeamsClient's reports from this library's own StringTable, by reference.
[assembly: InternalsVisibleTo("CommonUtility")]
