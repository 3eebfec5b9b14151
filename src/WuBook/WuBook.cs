/*
 * Plain structs pair an id with an array of per-day integer values and hold a name string.
 */
namespace WuBook
{
    public struct Day
    {
        public int avail;
    }

    public struct RoomDay
    {
        public int id;
        public Day[] days;
    }

    public struct ChannelInfoDetails
    {
        public string name;
    }
}
