/*
 * Checks I18n: the en and zh-cn language files load, Change switches what GetString returns, a key
 * with no string comes back as the key itself, and an unknown language name ends with en current.
 */
using Ralmevik.TELDAREL.Cps;
using Xunit;

namespace Tests
{
    public class LanguageTests
    {
        [Fact]
        public void LanguageFilesLoadAndAMissingKeyShowsItself()
        {
            var i18n = new I18n();
            Assert.NotNull(i18n.Get("en"));
            Assert.NotNull(i18n.Get("zh-cn"));

            i18n.Change("zh-cn");
            Assert.Equal("文件", i18n.GetString("Main.File"));
            i18n.Change("EN");
            Assert.Equal("File", i18n.GetString("Main.File"));
            Assert.Equal("No.Such.Key", i18n.GetString("No.Such.Key"));

            i18n.Change("xx");
            Assert.Equal("en", i18n.CurrentLang.Name);
        }
    }
}
