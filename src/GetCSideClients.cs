using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace ZoomCompare
{
    /// <summary>
    /// Collects the title and handle of every top-level window whose class name is exactly "C/SIDE
    /// Application".
    /// </summary>
    public class GetCSideClients
    {
        //Delegate for the EnumWindows callback function
        private delegate bool CallBack(int hwnd, int lParam);

        //Enumerates all top-level windows by passing the handle to each
        //window, in turn, to an application-defined callback function.
        //EnumWindows continues until the last top-level window is
        //enumerated or the callback function returns FALSE.
        [DllImport("user32.dll")]
        private static extern int EnumWindows(CallBack callback, int param);

        //The GetWindowText function copies the text of 
        //the specified window's title bar (if it has one) into a buffer.
        [DllImport("user32.dll")]
        private static extern int GetWindowText(
        int hWnd, System.Text.StringBuilder lpString,
        int nMaxCount);

        //Copies the name of the class to which the specified window 
        //belongs to a buffer.
        [DllImport("user32.dll")]
        private static extern int GetClassName(
        int hWnd, System.Text.StringBuilder lpClassName,
        int nMaxCount);

        //Titles and handles of the windows found
        public List<string> winTexts = new List<string>();
        /// <summary>
        /// Kept index-aligned with winTexts: both are added together in Add2WindowList.
        /// </summary>
        public List<int> winHandels = new List<int>();

        //Constructor of this component class
        public GetCSideClients()
        {
            //Start enumerating windows           
            CallBack lpEnumFunc = new CallBack(Add2WindowList);
            // Runs synchronously in the constructor, so both lists are complete once construction
            // returns.
            EnumWindows(lpEnumFunc, 0);
        }

        //Returns back the number of windows
        public int NoOfClients()
        {
            return (winTexts.Count);
        }

        //Callback procedure for enumwindows
        private bool Add2WindowList(int hWnd, int lParam)
        {
            //Buffers
            int size = 100;
            // One buffer serves both queries; titles longer than 99 characters come back
            // truncated.
            System.Text.StringBuilder text = new System.Text.StringBuilder(size);


            //Query window's classname
            if (GetClassName(hWnd, text, size) != 0)
            {
                //We look for a window with a classname "C/SIDE Application"
                if (text.ToString().CompareTo("C/SIDE Application") == 0)
                {

                    //Query window's name
                    if (GetWindowText(hWnd, text, size) != 0)
                    {
                        // Windows with an empty title are skipped because GetWindowText then
                        // returns 0.
                        winHandels.Add(hWnd);
                        winTexts.Add(text.ToString());
                    }
                }
            }
            // Returning true keeps EnumWindows going through every top-level window.
            return true;
        }
    }
}
