/*
 * Adds a PerformClick extension that raises a Button's Click routed event, and holds a fixed table
 * of BufferValues triples keyed by integer.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace System.Windows.Controls
{
    public static class MyExt
    {
        public static void PerformClick(this Button btn)
        {
            // Only Click handlers run here, because ButtonBase.OnClick is bypassed, so any Command
            // bound to the button is not executed by this call.
            btn.RaiseEvent(new RoutedEventArgs(Primitives.ButtonBase.ClickEvent));
        }
    }
}

public class BufferValues
{
    public double pH4 { get; set; }
    public double pH7 { get; set; }
    public double pH10 { get; set; }

    public BufferValues(double pH4Value, double pH7Value, double pH10Value)
    {
        this.pH4 = pH4Value;
        this.pH7 = pH7Value;
        this.pH10 = pH10Value;
    }
}

public static class BufferDictionaries
{
    /// <summary>
    /// Keys step by 5 up to 30, then by 10 up to 70. Reading any other key, such as 35, through the
    /// indexer throws KeyNotFoundException.
    /// </summary>
    public static Dictionary<int, BufferValues> pHValues = new Dictionary<int, BufferValues>
    {
        { 5, new BufferValues(4.01, 7.09, 10.24) },
        { 10, new BufferValues(4.00, 7.06, 10.18) },
        { 15, new BufferValues(4.00, 7.04, 10.12) },
        { 20, new BufferValues(4.00, 7.02, 10.06) },
        { 25, new BufferValues(4.01, 7.00, 10.01) },
        { 30, new BufferValues(4.01, 6.99, 9.97) },
        { 40, new BufferValues(4.03, 6.97, 9.88) },
        { 50, new BufferValues(4.06, 6.97, 9.82) },
        { 60, new BufferValues(4.10, 6.98, -1) },
        { 70, new BufferValues(4.16, 7.00, -1) }
    };
}
