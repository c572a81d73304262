/*
 * Turns a presence identifier string into a small byte code. GetActivityCode returns a code from 1
 * to 14, chosen from the identifier and a state byte. GetInitStateCode returns one of 1, 2, 5, 7
 * or 10. Both compare the input against values returned by members of a.eg and fall back to a
 * default when nothing matches. GetActivityCode keeps two separate tables, one for state 14 or 6
 * and one for every other state, so the same identifier can give different codes depending on
 * state. Neither method stores anything between calls, so they can be called in any order.
 */
namespace TalveVo
{
    public partial class GenesysApp
    {
        /// <summary>
        /// Returns 1 for a null identifier, for an unlisted length and for any identifier that
        /// fails its final equality check. The result is therefore always between 1 and 14, and the
        /// method never throws on odd input.
        /// </summary>
        internal byte GetActivityCode(byte state, string presenceId)
        {
            // Default result, kept whenever no branch below overwrites it.
            byte activityCode = 1;
            // States 14 and 6 use the first table, and every other state value uses the second.
            // The second table maps different identifiers to the same codes, so moving a state
            // between the two changes results.
            if (state == 14 || state == 6)
            {
                if (presenceId != null)
                {
                    // Length and then a single character narrow the candidates to one a.eg value
                    // before the full string comparison. The character checks only route the
                    // input: the full comparison alone decides whether the code changes.
                    switch (presenceId.Length)
                    {
                        case 6:
                            // For six-character identifiers, the last character (index 5) selects
                            // the candidate, and digit '1' through '9' map to codes 1 through 9.
                            // When the '1' candidate matches, the result stays at the default 1.
                            switch (presenceId[5])
                            {
                                case '1':
                                    // Example: a six-character identifier ending in '1' that
                                    // differs from this value leaves activityCode at 1. Any other
                                    // last character skips the inner switch entirely and also
                                    // returns 1.
                                    if (presenceId == a.eg.뼃())
                                    {
                                        activityCode = 1;
                                    }
                                    break;
                                case '2':
                                    if (presenceId == a.eg.뻽뻩())
                                    {
                                        activityCode = 2;
                                    }
                                    break;
                                case '3':
                                    if (presenceId == a.eg.뻽뼺())
                                    {
                                        activityCode = 3;
                                    }
                                    break;
                                case '4':
                                    if (presenceId == a.eg.뻽뼐())
                                    {
                                        activityCode = 4;
                                    }
                                    break;
                                case '5':
                                    if (presenceId == a.eg.뻽뽋())
                                    {
                                        activityCode = 5;
                                    }
                                    break;
                                case '6':
                                    if (presenceId == a.eg.뻽뽀())
                                    {
                                        activityCode = 6;
                                    }
                                    break;
                                case '7':
                                    if (presenceId == a.eg.뻽뼿())
                                    {
                                        activityCode = 7;
                                    }
                                    break;
                                case '8':
                                    if (presenceId == a.eg.뻽뼲())
                                    {
                                        activityCode = 8;
                                    }
                                    break;
                                case '9':
                                    if (presenceId == a.eg.뻽뼵())
                                    {
                                        activityCode = 9;
                                    }
                                    break;
                            }
                            break;
                        case 7:
                            // For seven-character identifiers, the last character (index 6)
                            // selects the candidate, and '0' through '4' map to codes 10 through
                            // 14. Example: an identifier ending in '3' that equals the a.eg value
                            // returns 13, while one ending in '7' returns 1.
                            switch (presenceId[6])
                            {
                                case '0':
                                    if (presenceId == a.eg.뻽뼟())
                                    {
                                        activityCode = 10;
                                    }
                                    break;
                                case '1':
                                    if (presenceId == a.eg.뻽뻦())
                                    {
                                        activityCode = 11;
                                    }
                                    break;
                                case '2':
                                    if (presenceId == a.eg.뻽뻤())
                                    {
                                        activityCode = 12;
                                    }
                                    break;
                                case '3':
                                    if (presenceId == a.eg.뻽뼛())
                                    {
                                        activityCode = 13;
                                    }
                                    break;
                                case '4':
                                    if (presenceId == a.eg.뻽뼣())
                                    {
                                        activityCode = 14;
                                    }
                                    break;
                            }
                            break;
                    }
                }
            }
            else
            {
                if (presenceId != null)
                {
                    // In this table the code does not follow from a digit. Each length, and for
                    // some lengths one character, points at a single fixed code.
                    switch (presenceId.Length)
                    {
                        case 9:
                            // Among nine-character identifiers, the first character picks the
                            // candidate: 'R' can give 2 and 'M' can give 5.
                            switch (presenceId[0])
                            {
                                case 'R':
                                    if (presenceId == a.eg.뻽뼊())
                                    {
                                        activityCode = 2;
                                    }
                                    break;
                                case 'M':
                                    if (presenceId == a.eg.뻽뻬())
                                    {
                                        activityCode = 5;
                                    }
                                    break;
                            }
                            break;
                        case 7:
                            // Among seven-character identifiers, the third character (index 2)
                            // picks the candidate. Seven characters give the largest group, with
                            // codes 3, 4, 8, 9, 10, 11 and 12. An index-2 character outside the
                            // listed seven returns 1.
                            switch (presenceId[2])
                            {
                                case 'v':
                                    if (presenceId == a.eg.뻽뽆())
                                    {
                                        activityCode = 3;
                                    }
                                    break;
                                case 'y':
                                    if (presenceId == a.eg.뻽뽎())
                                    {
                                        activityCode = 4;
                                    }
                                    break;
                                case 'e':
                                    if (presenceId == a.eg.뻽뼰())
                                    {
                                        activityCode = 9;
                                    }
                                    break;
                                case 'r':
                                    if (presenceId == a.eg.뻽뼧())
                                    {
                                        activityCode = 10;
                                    }
                                    break;
                                case 'p':
                                    if (presenceId == a.eg.뻽뻪())
                                    {
                                        activityCode = 11;
                                    }
                                    break;
                                case 'i':
                                    if (presenceId == a.eg.뻽뽑())
                                    {
                                        activityCode = 12;
                                    }
                                    break;
                                case 'c':
                                    if (presenceId == a.eg.뻽뼮())
                                    {
                                        activityCode = 8;
                                    }
                                    break;
                            }
                            break;
                        case 4:
                            // Among four-character identifiers, the first character picks between
                            // code 7 ('C') and code 14 ('D').
                            switch (presenceId[0])
                            {
                                case 'C':
                                    if (presenceId == a.eg.뻽뼹())
                                    {
                                        activityCode = 7;
                                    }
                                    break;
                                case 'D':
                                    if (presenceId == a.eg.뻽뻫())
                                    {
                                        activityCode = 14;
                                    }
                                    break;
                            }
                            break;
                        // Lengths 8, 5 and 10 each have exactly one candidate, so they go straight
                        // to the full comparison. A length-8 match gives 1, the same as the
                        // default.
                        case 8:
                            if (presenceId == a.eg.뻽뼗())
                            {
                                activityCode = 1;
                            }
                            break;
                        case 5:
                            if (presenceId == a.eg.뻽뻴())
                            {
                                activityCode = 6;
                            }
                            break;
                        case 10:
                            if (presenceId == a.eg.뻽뻨())
                            {
                                activityCode = 13;
                            }
                            break;
                    }
                }
            }
            // The single exit point, reached after at most one full string comparison.
            return activityCode;
        }

        /// <summary>
        /// Checks the input against five a.eg values in turn and returns the code of the first one
        /// that matches. Null or any unmatched input returns 2.
        /// </summary>
        internal byte GetInitStateCode(string presence)
        {
            // Default of 2, which is also the code assigned by the second comparison. A match on
            // that value and no match at all therefore give the same result.
            byte initStateCode = 2;
            // The checks run in order, so if two a.eg calls returned equal strings, only the
            // earlier branch could ever be reached.
            if (presence == a.eg.뻽뻯())
            {
                initStateCode = 1;
            }
            else
            if (presence == a.eg.뻽뻣())
            {
                initStateCode = 2;
            }
            else
            if (presence == a.eg.뻽뼫())
            {
                initStateCode = 5;
            }
            else
            if (presence == a.eg.뻽뻼())
            {
                initStateCode = 7;
            }
            else
            if (presence == a.eg.뻽뼝())
            {
                initStateCode = 10;
            }

            // The possible results are 1, 2, 5, 7 and 10. Callers must not expect any other value
            // from this method.
            return initStateCode;
        }
    }
}
