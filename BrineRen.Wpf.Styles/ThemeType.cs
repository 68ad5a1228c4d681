namespace BrineRen.Wpf.Styles;

public enum ThemeType
{
    Light,
    Dark
}
