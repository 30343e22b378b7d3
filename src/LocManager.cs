/*
 * Maps an enum value, cast to int, to text from StreamingAssets/Loc.txt, which is parsed into a
 * dictionary on the first call and reused afterwards.
 */
namespace Solrilor
{
    public class LocManager : LMMonoSingleton<LocManager>
    {
        private System.Collections.Generic.Dictionary<int, string> table;

        // Null where the table has no entry for key.
        public string btz(r key)
        {
            if (table == null)
            {
                table = new System.Collections.Generic.Dictionary<int, string>();
                foreach (string line in System.IO.File.ReadAllLines(UnityEngine.Application.streamingAssetsPath + "/Loc.txt"))
                {
                    string[] cells = line.Split(',');
                    // The first cell is the integer id and the second is the text, so any later
                    // cells are dropped and a repeated id keeps its last line.
                    table[int.Parse(cells[0])] = cells[1];
                }
            }
            return table.TryGetValue((int)key, out string text) ? text : null;
        }
    }
}
