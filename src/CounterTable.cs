/*
 * Shares one static, process-wide map from strings to integer counts.
 */
using System.Collections.Generic;
using System.Windows.Forms;

class CounterTable
{

    /// <summary>
    /// Stays null until some code assigns a dictionary.
    /// </summary>
    public static Dictionary<string, int> WordCounts;


}
