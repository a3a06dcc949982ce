// Stand-in printer (a device this machine lacks): listens on 127.0.0.1 and answers printer commands.
namespace PrinterStandIn
{
    static class Program
    {
        static void Main(string[] args) { }
    }
}
