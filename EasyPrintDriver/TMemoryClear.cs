using System;

namespace MemoryClearing
{
    public static class TMemoryClear
    {
        //libera la memoria despues de cada impresion
        public static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }
    }
}
