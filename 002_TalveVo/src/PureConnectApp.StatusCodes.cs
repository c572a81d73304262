/*
 * Maps a status string to a one-byte code and a one-byte level. GetStatusCode picks one of two
 * comparison tables by client type, and GetStatusLevel uses a single table. Both fall back to a
 * default when no string matches, and neither keeps state, so they can be called in any order.
 */
namespace TalveVo
{
//Added for PureConnect
//Start of PureConnect support
//PureConnect scripting client application --------------------------------------------------------------------------------

public partial class PureConnectApp
{
	internal byte GetStatusCode(byte clientType, string status)
	{
		// Returned unchanged when no comparison below matches.
		byte result=1;
		// Client types 14 and 6 share this table. Any other value, including 0, uses the second
		// table.
		if(clientType==14 || clientType==6)
		{
			// Comparisons are case-sensitive ordinal equality, and the first match wins.
			if(status==a.eg.뼃())
				result=1;
			else if(status==a.eg.뻽뻩())
				result=2;
			else if(status==a.eg.뻽뼺())
				result=3;
			else if(status==a.eg.뻽뼐())
				result=4;
			else if(status==a.eg.뻽뽋())
				result=5;
			else if(status==a.eg.뻽뽀())
				result=6;
			else if(status==a.eg.뻽뼿())
				result=7;
			else if(status==a.eg.뻽뼲())
				result=8;
			else if(status==a.eg.뻽뼵())
				result=9;
			else if(status==a.eg.뻽뼟())
				result=10;
			else if(status==a.eg.뻽뻦())
				result=11;
			else if(status==a.eg.뻽뻤())
				result=12;
			else if(status==a.eg.뻽뼛())
				result=13;
			else if(status==a.eg.뻽뼣())
				result=14;
		}
		else
		{
			// Same code range as above but in a different order, so matching the seventh string
			// here yields 1.
			if(status==a.eg.뻽뼊())
				result=2;
			else if(status==a.eg.뻽뻬())
				result=5;
			else if(status==a.eg.뻽뽆())
				result=3;
			else if(status==a.eg.뻽뽎())
				result=4;
			else if(status==a.eg.뻽뻪())
				result=11;
			else if(status==a.eg.뻽뻴())
				result=6;
			else if(status==a.eg.뻽뼗())
				result=1;
			else if(status==a.eg.뻽뼹())
				result=7;
			else if(status==a.eg.뻽뻨())
				result=13;
			else if(status==a.eg.뻽뼮())
				result=8;
			else if(status==a.eg.뻽뼰())
				result=9;
			else if(status==a.eg.뻽뼧())
				result=10;
			else if(status==a.eg.뻽뽑())
				result=12;
			else if(status==a.eg.뻽뻫())
				result=14;
		}
		// Always between 1 and 14.
		return result;
	}
	internal byte GetStatusLevel(string status)
	{
		// An unmatched status and a match on the second comparison both give 2, so callers cannot
		// tell them apart.
		byte level=2;
		if(status==a.eg.뻽뻯())
			level=1;
		else if(status==a.eg.뻽뻣())
			level=2;
		else if(status==a.eg.뻽뼫())
			level=5;
		else if(status==a.eg.뻽뻼())
			level=7;
		else if(status==a.eg.뻽뼝())
			level=10;
		
		// Always one of 1, 2, 5, 7 or 10.
		return level;
	}
    //End of PureConnect application ---------------------------------------------------------

    //End of PureConnect support
}
}
