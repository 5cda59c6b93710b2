/*
 * Checks that every string text of AppText exists in the English and French resources. Also checks
 * that the event box and the repeat dialog take their titles from the current UI culture. The
 * thread culture is restored in finally.
 */
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Scheduler.Tests
{
    public class ResourceTests
    {
        static readonly CultureInfo French = new CultureInfo(12); // as SetLanguageOption sets it

        [Fact]
        public void EveryAppTextHasAnEnglishAndAFrenchText()
        {
            // Read from each culture's own resource set, so that a text missing in the French
            // satellite is not hidden by the English fallback.
            var english = AppText.ResourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, false);
            // With tryParents false, the lookup returns null when no French resource set is found,
            // hence the NotNull check.
            var french = AppText.ResourceManager.GetResourceSet(French, true, false);
            Assert.NotNull(french);
            foreach (PropertyInfo p in typeof(AppText).GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
            {
                // Non-string properties, such as the resource manager itself, have no text to
                // check.
                if (p.PropertyType != typeof(string)) continue;
                Assert.False(string.IsNullOrWhiteSpace(english.GetString(p.Name)), p.Name);
                Assert.False(string.IsNullOrWhiteSpace(french.GetString(p.Name)), p.Name);
            }
        }

        [Fact]
        public void EventDialogsOpenWithTheTextsOfTheUICulture()
        {
            CultureInfo saved = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // Culture 9 is the neutral English culture, the counterpart of French above.
                foreach (var culture in new[] { new CultureInfo(9), French })
                {
                    Thread.CurrentThread.CurrentUICulture = culture;
                    string eventTitle = AppText.ResourceManager.GetString("StringEventBox04", culture);
                    string repeatTitle = AppText.ResourceManager.GetString("StringRepeatEventBox01", culture);
                    using (var box = new AddEventBox(new MyMusicEventClass(), new ListOfAllMyMusicPlayerCmdClass(), UILanguages.DEFAULT))
                    using (var repeat = new RepeatEvent())
                    using (var day = new CustomDailyScheduler())
                    {
                        box.Show();
                        repeat.Show();
                        // The titles are compared once the forms are shown, against the texts of
                        // the culture set just before the forms were created.
                        Assert.Equal(eventTitle, box.Text);
                        Assert.Equal(repeatTitle, repeat.Text);
                        Assert.NotNull(box.Icon);
                        Assert.NotNull(repeat.Icon);
                    }
                }
                // The two cultures must give different titles, otherwise the loop could pass
                // without any switching taking place.
                Assert.NotEqual(AppText.ResourceManager.GetString("StringEventBox04", new CultureInfo(9)),
                    AppText.ResourceManager.GetString("StringEventBox04", French));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = saved;
            }
        }
    }
}
