/*
 * Pairs a value of any type with display text that ChangeLanguage looks up again from TextToken;
 * ToString returns that text.
 */
using Ralmevik.TELDAREL.Cps.Interfaces;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.Core
{
    public class LangchangeAbleText<T> : ILanguageChangeAble
    {
        public string Text { get; set; }
        public string TextToken { get; set; }
        public T Value { get; set; }

        public void ChangeLanguage(I18n lang)
        {
            Text = lang.GetString(TextToken);
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
