namespace Solrilor
{
    // Each value is the id of its entry in the loc table.
    public enum r
    {
        NewGame = 1,
        Continue = 2,
        Welcome = 3,
        Treasure = 4,
    }
}
