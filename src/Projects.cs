/*
 * Holds the shared static project list that grid rows index into.
 */
using System.Collections.Generic;

namespace AutoZipper
{
    public static class Projects
    {
        public static List<Settings> projSettings = new List<Settings>();
    }
}
