// Stand-in for the program's own encoded string table, which this repository does not hold.
// It decodes nothing: each call returns its key as text, so labels and messages show numbers.
namespace App
{
    internal static class Strings
    {
        public static string Get(int id)
        {
            return id.ToString();
        }

        public static string GetString(int id)
        {
            return id.ToString();
        }
    }
}
