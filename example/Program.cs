/*
 * Lists each image and icon that the Resources class exposes, with its size, optionally under a
 * culture named by the first argument.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using MapManager.Properties;

namespace Example {
    /// <summary>
    ///   Prints each resource of the Resources class with its width and height.
    /// </summary>
    internal static class Program {
        private static void Main(string[] args) {
            if (args.Length > 0) {
                // Setting the culture before the loop means every property read below looks up
                // resources for that culture.
                Resources.Culture = new CultureInfo(args[0]);
            }
            // Static non-public properties are read because the resource members are internal;
            // values that are neither Image nor Icon are skipped.
            foreach (PropertyInfo property in typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)) {
                object value = property.GetValue(null);
                if (value is Image image) {
                    Console.WriteLine("{0} {1}x{2}", property.Name, image.Width, image.Height);
                }
                else if (value is Icon icon) {
                    Console.WriteLine("{0} {1}x{2}", property.Name, icon.Width, icon.Height);
                }
            }
        }
    }
}
