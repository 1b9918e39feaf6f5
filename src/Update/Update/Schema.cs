/*
 * Holds a solution's name, folder id and lists of file, folder and registry entries, and checks
 * whether a file entry is listed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Schema
{
    public class SolutionSchema
    {
        public string name;
        public string folderId;
        public List<string> files;
        public List<string> folders;
        public List<string> registries;
        public override string ToString()
        {
            return name;
        }
        /// <summary>
        /// Matches only an exact, case-sensitive entry, and needs files to be set before it is
        /// called.
        /// </summary>
        public bool HasFile(string name)
        {
            if (files.Contains(name))
                return true;
            else
                return false;
        }
    }

}
