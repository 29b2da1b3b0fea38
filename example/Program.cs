using System;
using OCSResultSend_NEW;
namespace Example
{
    static class Program
    {
        /// <summary>
        /// Example.exe TIMER INTERVAL saves both values; with no arguments it only loads them.
        /// </summary>
        static void Main(string[] args)
        {
            if (args.Length == 2)
            {
                ConfigInfo._Timer = Convert.ToInt32(args[0]);
                ConfigInfo._backupDeleteIntevar = Convert.ToInt32(args[1]);
                ConfigInfo.saveSettings();
            }
            ConfigInfo.LoadSettings();
            Console.WriteLine("timer: " + ConfigInfo._Timer);
            Console.WriteLine("backupDeleteIntevar: " + ConfigInfo._backupDeleteIntevar);
        }
    }
}
