// Stands in for the serial-port receipt printer the touch sales screen keeps a handle to. No such
// printer is attached here; the screen holds the field and never calls it.

namespace ZenbeVia
{
    public class TspSerial
    {
    }
}
