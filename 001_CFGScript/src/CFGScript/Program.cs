/*
 * Entry point with an empty Main; running the executable does nothing.
 */
namespace CFGScript
{
    class Program
    {
        static void Main(string[] args)
        {
           
        }

    }
}
