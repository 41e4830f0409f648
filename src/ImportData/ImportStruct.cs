/*
 * Holds the output file format choice and database connection settings as plain data.
 */
namespace ImportData
{
    public enum FileType
    {
        ftCSV, ftDAT
    }

    public struct DBConnection
    {
        public string Server;
        public string Instance;
        public string Username;
        public string Password;
        public string DB;
        public string Type;
    }
}
