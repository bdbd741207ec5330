/*
 * Gives the program one shared Computer object through a static read-only property.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;
using System.ComponentModel.Design;

namespace IPConfig.My
{
    [StandardModule]
    [HideModuleName]
    internal sealed class MyProject
    {
        /// <summary>
        /// Created once when the type is initialized; the getter never makes another, so every
        /// caller gets this same instance.
        /// </summary>
        private static readonly Computer m_Computer = new Computer();

        [HelpKeyword("My.Computer")]
        internal static Computer Computer
        {
            get
            {
                return MyProject.m_Computer;
            }
        }
    }
}
