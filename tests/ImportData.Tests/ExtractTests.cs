/*
 * Uses xUnit to check two things. First, that an extract item's year and registration group flags
 * follow its constructor arguments. Second, that the settings' Staff flag combines the four staff
 * kinds.
 */
using Xunit;

namespace ImportData.Tests
{
    public class ExtractTests
    {
        [Fact]
        public void ExtractItemSelectsByYearRegGroupOrBoth()
        {
            ExtractItem yearOnly = new ExtractItem("Year 7", "7");
            Assert.True(yearOnly.IsYear);
            Assert.False(yearOnly.IsRegGroup);

            // An empty year string counts as no year, so only the registration group flag is set.
            ExtractItem regGroupOnly = new ExtractItem("Form 8B", string.Empty, "8B");
            Assert.False(regGroupOnly.IsYear);
            Assert.True(regGroupOnly.IsRegGroup);

            ExtractItem both = new ExtractItem("Year 9, 9C", "9", "9C");
            Assert.True(both.IsYear);
            Assert.True(both.IsRegGroup);
        }

        /// <summary>
        /// The rows turn every kind off, then each kind on alone. Staff is expected false only in
        /// the first row; several kinds on together are not tested.
        /// </summary>
        [Theory]
        [InlineData(false, false, false, false, false)]
        [InlineData(true, false, false, false, true)]
        [InlineData(false, true, false, false, true)]
        [InlineData(false, false, true, false, true)]
        [InlineData(false, false, false, true, true)]
        public void StaffIsOnWhenAnyStaffKindIsOn(bool teachers, bool nonTeachers, bool coverSupervisors, bool supply, bool expected)
        {
            ExtractUsersStruct settings = new ExtractUsersStruct();
            settings.Teachers = teachers;
            settings.NonTeachers = nonTeachers;
            settings.CoverSupervisors = coverSupervisors;
            settings.Supply = supply;

            Assert.Equal(expected, settings.Staff);
        }
    }
}
