// Stand-in for the DockPanelSuite.ThemeVS2015 package, which no registry here serves: the three
// themes that MainForm.Designer.cs sets take the plain chrome of the library's own default theme.
using System;
using System.Reflection;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class VS2015LightTheme : ThemeBase
    {
        public VS2015LightTheme()
        {
            DefaultThemeCopy.Into(this);
        }
    }

    public class VS2015BlueTheme : ThemeBase
    {
        public VS2015BlueTheme()
        {
            DefaultThemeCopy.Into(this);
        }
    }

    public class VS2015DarkTheme : ThemeBase
    {
        public VS2015DarkTheme()
        {
            DefaultThemeCopy.Into(this);
        }
    }

    internal static class DefaultThemeCopy
    {
        /// <summary>
        /// Copies the state of a new instance of the library's private DefaultTheme (its extender
        /// factories, palette, image and painting services, measures) into the theme.
        /// </summary>
        public static void Into(ThemeBase theme)
        {
            var type = typeof(ThemeBase).Assembly.GetType("WeifenLuo.WinFormsUI.Docking.DefaultTheme");
            var source = (ThemeBase)Activator.CreateInstance(type, true);
            foreach (var field in typeof(ThemeBase).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                field.SetValue(theme, field.GetValue(source));
            theme.Extender.AutoHideStripFactory = new BackAutoHideStripFactory(theme.Extender.AutoHideStripFactory);
        }
    }

    /// <summary>
    /// Keeps the auto-hide strip, which spans the whole dock panel, behind the docked windows:
    /// Mono ignores the region that limits it to the panel's edges, so on top it hides them.
    /// </summary>
    internal class BackAutoHideStripFactory : DockPanelExtender.IAutoHideStripFactory
    {
        private readonly DockPanelExtender.IAutoHideStripFactory _factory;

        public BackAutoHideStripFactory(DockPanelExtender.IAutoHideStripFactory factory)
        {
            _factory = factory;
        }

        public AutoHideStripBase CreateAutoHideStrip(DockPanel panel)
        {
            var strip = _factory.CreateAutoHideStrip(panel);
            strip.Layout += (s, e) => strip.SendToBack();
            return strip;
        }
    }
}
