/*
 * Hit-test codes with the names and values of the Win32 WM_NCHITTEST results, telling which part
 * of a window a point lies in. Several names share a value.
 */
namespace A2300SetupManager.Native
{
    public enum HitTest
    {
        HTERROR         = -2,
        HTTRANSPARENT   = -1,
        HTNOWHERE       = 0x0,
        HTCLIENT        = 0x1,
        HTCAPTION       = 0x2,
        HTSYSMENU       = 0x3,
        HTGROWBOX       = 0x4,
        /// <summary>
        /// Shares 4 with HTGROWBOX, just as HTREDUCE shares 8 with HTMINBUTTON and HTZOOM shares 9
        /// with HTMAXBUTTON. Enum.ToString may give either name, so compare by value.
        /// </summary>
        HTSIZE          = 0x4,
        HTMENU          = 0x5,
        HTHSCROLL       = 0x6,
        HTVSCROLL       = 0x7,
        HTMINBUTTON     = 0x8,
        HTREDUCE        = 0x8,
        HTMAXBUTTON     = 0x9,
        HTZOOM          = 0x9,
        HTLEFT          = 0xA,
        HTRIGHT         = 0xB,
        HTTOP           = 0xC,
        HTTOPLEFT       = 0xD,
        HTTOPRIGHT      = 0xE,
        HTBOTTOM        = 0xF,
        HTBOTTOMLEFT    = 0x10,
        HTBOTTOMRIGHT   = 0x11,
        HTBORDER        = 0x12,
        /// <summary>
        /// 0x13 has no member.
        /// </summary>
        HTCLOSE         = 0x14,
        HTHELP          = 0x15
    }
}
