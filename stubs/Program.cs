// Starts one of the stand-ins in this folder, chosen by the first argument:
//   sqlserver <port> <sqlite file> [file.sql ...]
//   yemeksepeti <port> <path> <user> <password> <menu.xml> <messages folder>
namespace Stubs
{
    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "sqlserver")
                SqlServer.Calistir(args[1..]);
            else if (args.Length > 0 && args[0] == "yemeksepeti")
                YemekSepetiServisi.Calistir(args[1..]);
            else
                Console.Error.WriteLine("usage: sqlserver <port> <db> [file.sql ...] | yemeksepeti <port> <path> <user> <password> <menu.xml> <messages folder>");
        }
    }
}
