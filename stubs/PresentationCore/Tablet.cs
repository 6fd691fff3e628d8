// Stand-in for WPF's System.Windows.Input.Tablet (PresentationCore), which Mono does not have.
// It holds only what FormMNBasis.IsTouchScreenDevice calls: the number of tablet (touch) devices,
// taken from the environment variable STUB_TABLET_DEVICES (0 when unset).
using System;

namespace System.Windows.Input
{
    public static class Tablet
    {
        public static TabletDeviceCollection TabletDevices
        {
            get { return new TabletDeviceCollection(); }
        }
    }

    public class TabletDeviceCollection
    {
        public int Count
        {
            get
            {
                int count;
                int.TryParse(Environment.GetEnvironmentVariable("STUB_TABLET_DEVICES"), out count);
                return count;
            }
        }
    }
}
