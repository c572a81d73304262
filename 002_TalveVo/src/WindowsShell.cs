using System;
using System.Windows.Forms;

namespace TalveVo
{
    public class WindowsShell
    {
        private delegate void MarshalInDelegate();

        /// <summary>
        /// this constant tells the shell what to do in order to register
        /// a hot key.  
        /// </summary>
        public static int MOD_ALT = 0x0001;  //Alt key
        public static int MOD_CONTROL = 0x0002;  //Control key
        public static int MOD_SHIFT = 0x0004;  //Shift key
        public static int MOD_WIN = 0x0008;  //Windows logo key
        
        /// <summary>
        /// this windows message gets sent to our wndproc when the hot key is pressed.  we
        /// declare the variable and set it in the header here for code readability and
        /// so we don't have to keep setting it in the wndproc
        /// </summary>
        public static int WM_HOTKEY = 0x0312;

        /// <summary>
        /// this is a static variable we keep around to keep track of the
        /// id for the hotkey we register.
        /// </summary>
        private static int hotKeyId;

        /// <summary>
        /// use this function to register a hot key with the windows shell.  pass
        /// the form you want to recieve the hot key events as well as the key
        /// combo to register.
        /// </summary>
        /// <param name="f">The form to recieve HotKey events</param>
        /// <param name="key">The key (or key combo) to register</param>
        public static void RegisterHotKey(Form f, Keys key, int nId)
        {
            // Keys has no Windows-key modifier bit, so MOD_WIN is never set by this method.
            int modifiers = 0;
            
            try
            {
                //extract the modifiers and place them in the modifier variable
                if ((key & Keys.Alt) == Keys.Alt)
                {
                    modifiers = modifiers | MOD_ALT;
                }

                if ((key & Keys.Control) == Keys.Control)
                {
                    modifiers = modifiers | MOD_CONTROL;
                }

                if ((key & Keys.Shift) == Keys.Shift)
                {
                    modifiers = modifiers | MOD_SHIFT;
                }
                
                //remove any modifiers from the key so all that is left is teh actual key
                Keys k = key & ~Keys.Control & ~Keys.Shift & ~Keys.Alt;

                //id to register, passed in by the caller
                hotKeyId = nId;

                //now that we have the id, key, and modifiers we need to call 
                //the extern method.
                User32.RegisterHotKey(f.Handle, hotKeyId, (uint)modifiers, (uint)k);
            }
            catch (Exception x)
            {
                Console.WriteLine(x.ToString());
            }
            
        }//end RegisterHotKey method
        
        /// <summary>
        /// Call this function to remove a registered hot key
        /// </summary>
        /// <param name="f">The form that registered the hot key</param>
        public static void UnregisterHotKey(Form f, int nId)
        {
            try
            {
                //id to unregister, passed in by the caller
                hotKeyId = nId;

                //now that we have the id we need to call 
                //the extern method.
                User32.UnregisterHotKey(f.Handle, hotKeyId);
            }
            catch (Exception x)
            {
                Console.WriteLine(x.ToString());
            }
        }
    }
}
