/*
 * Converts status strings into small numeric presence codes from 1 to 14. One method picks one of
 * two lookup chains by the numeric status type and returns the position of the first string that
 * matches. The other maps a routing status string onto a few values in the same range. Neither
 * method keeps state, so they can be called in any order.
 */
namespace TalveVo
{
    public partial class GenesysPremiumApp
    {
        internal byte MapStatusToPresence(byte statusType, string status)
    {
        // Starts at 1, so a status that matches nothing gets the same code as the first entry in
        // either chain.
        byte presence = 1;
        // Types 14 and 6 share the first chain, and every other type uses the second. For example,
        // statusType 6 with a status equal to the third compared value returns 3.
        if (statusType == 14 || statusType == 6)
        {
            // String == compares by value, ordinally and case-sensitively, and the first equal
            // entry wins.
            if (status == a.eg.뼃())
                presence = 1;
            else if (status == a.eg.뻽뻩())
                presence = 2;
            else if (status == a.eg.뻽뼺())
                presence = 3;
            else if (status == a.eg.뻽뼐())
                presence = 4;
            else if (status == a.eg.뻽뽋())
                presence = 5;
            else if (status == a.eg.뻽뽀())
                presence = 6;
            else if (status == a.eg.뻽뼿())
                presence = 7;
            else if (status == a.eg.뻽뼲())
                presence = 8;
            else if (status == a.eg.뻽뼵())
                presence = 9;
            else if (status == a.eg.뻽뼟())
                presence = 10;
            else if (status == a.eg.뻽뻦())
                presence = 11;
            else if (status == a.eg.뻽뻤())
                presence = 12;
            else if (status == a.eg.뻽뼛())
                presence = 13;
            else if (status == a.eg.뻽뼣())
                presence = 14;
        }
        else
        {
            // Returns the same codes 1 to 14, but matched against a different set of strings.
            if (status == a.eg.뻽뼗())
                presence = 1;
            else if (status == a.eg.뻽뼊())
                presence = 2;
            else if (status == a.eg.뻽뽆())
                presence = 3;
            else if (status == a.eg.뻽뽎())
                presence = 4;
            else if (status == a.eg.뻽뻬())
                presence = 5;
            else if (status == a.eg.뻽뻴())
                presence = 6;
            else if (status == a.eg.뻽뼹())
                presence = 7;
            else if (status == a.eg.뻽뼮())
                presence = 8;
            else if (status == a.eg.뻽뼰())
                presence = 9;
            else if (status == a.eg.뻽뼧())
                presence = 10;
            else if (status == a.eg.뻽뻪())
                presence = 11;
            else if (status == a.eg.뻽뽑())
                presence = 12;
            else if (status == a.eg.뻽뻨())
                presence = 13;
            else if (status == a.eg.뻽뻫())
                presence = 14;
        }
        return presence;
    }

    internal byte MapRoutingPresence(string routingStatus)
    {
        // Defaults to 2, unlike the default of 1 above, so an unrecognised routing status gives 2.
        byte presence = 2;
        if (routingStatus == a.eg.뻽뻯())
            presence = 1;
        else if (routingStatus == a.eg.뻽뻣())
            presence = 2;
        else if (routingStatus == a.eg.뻽뼫())
            presence = 5;
        else if (routingStatus == a.eg.뻽뻼())
            presence = 7;
        else if (routingStatus == a.eg.뻽뼝())
            presence = 10;
        // The result is always one of 1, 2, 5, 7 or 10.
        return presence;
    }
    }
}
