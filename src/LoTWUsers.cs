/*
 * Answers every callsign membership check with false, whatever the input.
 */
namespace ZalleDor
{
    public static class LoTWUsers
    {
        public static bool CheckIfInList(string call)
        {
            return false;
        }
    }
}
