/*
 * Builds one set of extract settings: a local School database, CSV output to extract.csv, teachers
 * on and three extract items. It then prints each item's selection kind, followed by a done/total
 * progress line. The loop reads the same list the settings hold, and it calls the progress handler
 * itself after each item.
 */
using System;
using System.Collections.Generic;
using Export;
using ImportData;

namespace ExtractExample
{
    /// <summary>
    /// Sets up one extract run and walks its items, reporting progress as it goes.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            ExtractUsersStruct settings = new ExtractUsersStruct();
            settings.DBCon = new DBConnection { Server = "localhost", DB = "School" };
            settings.FileType = FileType.ftCSV;
            settings.SaveToFile = "extract.csv";
            settings.Teachers = true;
            // The three items show each way an item can select: a year only, a registration group
            // only (with an empty year) and both together.
            settings.Extract = new List<ExtractItem>
            {
                new ExtractItem("Year 7", "7"),
                new ExtractItem("Form 8B", string.Empty, "8B"),
                new ExtractItem("Year 9, 9C", "9", "9C")
            };

            // The sender argument is unused by this handler, so the loop passes null.
            ImportProgressHandler progress = (sender, done, total) => Console.WriteLine(done + "/" + total);

            for (int i = 0; i < settings.Extract.Count; i++)
            {
                ExtractItem item = settings.Extract[i];
                // Both flags are tested first. "Year 9, 9C" prints both, and "Form 8B" has no
                // year, so it falls through to registration group.
                string kind = item.IsYear && item.IsRegGroup ? "both" : item.IsYear ? "year" : "registration group";
                Console.WriteLine(item.Name + ": " + kind);
                progress(null, i + 1, settings.Extract.Count);
            }

            Console.WriteLine("Staff: " + settings.Staff);
        }
    }
}
