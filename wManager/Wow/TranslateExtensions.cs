using System.Windows;
using System.Windows.Controls;

namespace wManager.Wow
{
    public static class TranslateExtensions
    {
        /// <summary>
        /// Translates the text of a TextBlock or the text content of a button (ContentControl).
        /// </summary>
        public static void Translate(this FrameworkElement element)
        {
            if (element is TextBlock textBlock)
                textBlock.Text = robotManager.Helpful.Translate.Get(textBlock.Text);
            else if (element is ContentControl control && control.Content is string text)
                control.Content = robotManager.Helpful.Translate.Get(text);
        }
    }
}
