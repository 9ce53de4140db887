// Stand-in for DevExpress's DevExpress.LookAndFeel, DevExpress.Skins and DevExpress.UserSkins controls, written for this project.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    // A skin here is only a name; setting one raises StyleChanged so listeners can react.
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel(null);
        private string skinName = "DevExpress Style";
        private readonly UserLookAndFeel parent;

        public UserLookAndFeel(object owner) { parent = owner == null ? null : defaultLookAndFeel; }

        public static UserLookAndFeel Default => defaultLookAndFeel;
        public event EventHandler StyleChanged;

        public bool UseDefaultLookAndFeel { get; set; } = true;
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseWindowsXPTheme { get; set; }

        public string SkinName
        {
            get => UseDefaultLookAndFeel && parent != null ? parent.SkinName : skinName;
            set
            {
                skinName = value ?? "";
                StyleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string ActiveSkinName => SkinName;

        public void SetSkinStyle(string name)
        {
            Style = LookAndFeelStyle.Skin;
            UseDefaultLookAndFeel = false;
            SkinName = name;
        }
    }

    // Sets the application-wide look: its LookAndFeel is the default one.
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        public SkinContainer(string name) { SkinName = name; }
        public string SkinName { get; }
        public override string ToString() => SkinName;
    }

    public class SkinContainerCollection : System.Collections.CollectionBase
    {
        public void Add(SkinContainer skin) { List.Add(skin); }
        public SkinContainer this[string name]
        {
            get { foreach (SkinContainer s in List) if (s.SkinName == name) return s; return null; }
        }
    }

    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public SkinContainerCollection Skins { get; } = new SkinContainerCollection();
        internal static bool FormSkinsEnabled;

        private SkinManager()
        {
            foreach (var n in new[] { "DevExpress Style", "Caramel", "Money Twins", "Lilian", "The Asphalt World", "iMaginary", "Black", "Blue", "Office 2007 Blue", "Office 2007 Black", "Office 2007 Silver" })
                Skins.Add(new SkinContainer(n));
        }

        /// <summary>
        /// Only sets a flag, so no form changes its look in this stub; in DevExpress this call
        /// makes XtraForm windows draw skinned title bars and borders.
        /// </summary>
        public static void EnableFormSkins() { FormSkinsEnabled = true; }

        internal void Register(string name)
        {
            if (Skins[name] == null) Skins.Add(new SkinContainer(name));
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register()
        {
            // Only adds these names to SkinManager.Default.Skins and skips names already there;
            // DevExpress's BonusSkins.Register also loads what the skins need to paint.
            foreach (var n in new[] { "Coffee", "Liquid Sky", "London Liquid Sky", "Glass Oceans", "Stardust", "Xmas 2008 Blue", "Valentine", "McSkin", "Summer 2008", "Pumpkin", "Springtime", "Dark Side", "Foggy", "High Contrast", "Seven", "Sharp" })
                DevExpress.Skins.SkinManager.Default.Register(n);
        }
    }
}
