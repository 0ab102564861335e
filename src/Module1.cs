/*
 * Shows a fixed, color-coded readme in the console, then reads one line of input and exits. Main
 * sets the window and text color, writes each section under its own color, and finally compares
 * the typed line against a few exact commands. Every branch ends the process, and only the two
 * "go" spellings first open a web page.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;

namespace Read_Me
{
    internal static class Module1
    {
        [STAThread]
        public static void Main()
        {
            // The title and the 68-by-40 window size are set before any output, so the whole text
            // lays out in that window.
            Console.Title = "Readme | by lanneno | 2013";
            // ForegroundColor stays in effect for every later write until the next assignment.
            // Each color change below therefore colors one whole section, including its blank line
            // and separator rules.
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WindowWidth = 68;
            Console.WindowHeight = 40;
            Console.WriteLine("");
            Console.WriteLine("____________________________________________________________________");
            Console.WriteLine("                  <<< Hammer Spikes Mod >>>");
            Console.WriteLine("____________________________________________________________________");
            Console.WriteLine("Author\t\t: Model Edited by lanneno");
            Console.WriteLine("Contact         : lanneno@gmail.com");
            Console.WriteLine("                  http://www.youtube.com/user/lanneno");
            Console.ForegroundColor = ConsoleColor.Blue;
            Console.WriteLine("");
            Console.WriteLine("____________________________________________________________________");
            Console.WriteLine("                    <<< Description >>>");
            Console.WriteLine("____________________________________________________________________");
            Console.WriteLine("This is my old mod, I hope you like it. :)");
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("");
            Console.WriteLine("____________________________________________________________________");
            Console.WriteLine("                   <<< How To Install >>>");
            Console.WriteLine("____________________________________________________________________");
            // The embedded \r\n plus three spaces carries a long item onto a second row, indented
            // under its "---" prefix. The credits section below uses the same pattern.
            Console.WriteLine("---Extract bat.dff and bat.txd anywhere you want, then put it into \r\n   gta3.img archive");
            Console.WriteLine("---play and have fun");
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("");
            Console.WriteLine("____________________________________________________________________");
            Console.WriteLine("                  <<< Thanks & Credits >>>");
            Console.WriteLine("____________________________________________________________________");
            Console.WriteLine("---Toma Vell (for GTA script for 3d studio max)\r\n---Oskar B / Merin (for TXD workshop)");
            Console.WriteLine("---GTA SA Nuansa Indonesia Group, GTA San Andreas Indonesia Group,\r\n   ENBseries Indonesian Group");
            Console.WriteLine("---lanneno");
            Console.WriteLine("---thanks to everyone who support me");
            Console.WriteLine("---thanks to you for downloading...");
            Console.WriteLine("");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("____________________________________________________________________");
            Console.WriteLine("                       <<< Other >>>");
            Console.WriteLine("____________________________________________________________________");
            Console.WriteLine("You're free to distribute this mod by internet or by any media, ");
            Console.WriteLine("provided it is in ORIGINAL PACKAGE AND KEEP THE CREDIT OF THE AUTHOR");
            Console.WriteLine("        DON'T FORGET, DO NOT STEAL ANY MOD THAT NOT YOURS");
            Console.WriteLine("____________________________________________________________________");
            Console.WriteLine("This mod only tested in my pc (100% work)");
            Console.WriteLine("Sorry if my English is very bad.");
            Console.WriteLine("");
            Console.WriteLine("To close this Read Me App, type 'END' (Without quotes)");
            Console.WriteLine("If you want to visit my channel, type 'GO' (Without quotes)");
            // Write rather than WriteLine leaves the cursor right after the colon, so the typed
            // answer appears on the prompt row.
            Console.Write(":");
            // ReadLine returns null when input has ended. A null value matches none of the
            // commands and reaches the final else.
            string input = Console.ReadLine();
            // The comparisons are exact and case-sensitive, so only the all-uppercase or
            // all-lowercase spellings match. For example, "End" or "Go" falls through to the else
            // branch, which simply exits.
            if (input == "END")
            {
                // EndApp from the Visual Basic runtime ends the whole process, so nothing after
                // this branch runs.
                ProjectData.EndApp();
            }
            else if (input == "end")
            {
                ProjectData.EndApp();
            }
            else if (input == "GO")
            {
                // Process.Start is called before EndApp, so the page launch is requested while the
                // process is still alive.
                Process.Start("http://www.youtube.com/user/lanneno");
                ProjectData.EndApp();
            }
            else if (input == "go")
            {
                Process.Start("http://www.youtube.com/user/lanneno");
                ProjectData.EndApp();
            }
            else
            {
                // Any other input, including an empty line, ends the app the same way END does, so
                // every path through the checks terminates.
                ProjectData.EndApp();
            }
        }
    }
}
