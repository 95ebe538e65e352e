/*
 * Plays a named WAV file from the Sound folder beside the running assembly through the native
 * PlaySound function, unless sound has been switched off through the shared static flag.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;



namespace UnJumble2
{
    class SoundPlayer
    {
        static bool bEnableSound = true;
      
        [Flags]
        private enum Flags
        {
          SND_SYNC = 0x0000,
          SND_ASYNC = 0x0001, 
          SND_NODEFAULT = 0x0002,
          SND_MEMORY = 0x0004,
          SND_LOOP = 0x0008,
          SND_NOSTOP = 0x0010,
          SND_NOWAIT = 0x00002000, 
          SND_ALIAS = 0x00010000, 
          SND_ALIAS_ID = 0x00110000,
          SND_FILENAME = 0x00020000, 
          SND_RESOURCE = 0x00040004 
        } 
 
        /// <summary>
        /// Both imports bind the same PlaySound entry point and differ only in whether the first
        /// argument is a byte array or a string.
        /// </summary>
        [DllImport("CoreDll.DLL", EntryPoint = "PlaySound", SetLastError = true)] 
        private extern static Int32 WCE_PlaySoundBytes(byte[] szSound, IntPtr hMod, int flags);
 
        [DllImport("CoreDll.DLL", EntryPoint = "PlaySound", SetLastError = true)] 
        private extern static Int32 WCE_PlaySound(string szSound, IntPtr hMod, int flags);
 
       //Plays the sounds in differnt events
        public static void PlaySound(string fileName)
        {
	        if (bEnableSound) 
	        {
		        //Get executable path of the process
		        string AppPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
		        // For "Tap.wav" the path is the assembly directory followed by \Sound\Tap.wav.
		        string SoundFile = AppPath + "\\Sound\\" + fileName;
				
		        // Without SND_ASYNC the sound plays synchronously, so the caller waits until it
		        // ends; the returned status is ignored.
		        WCE_PlaySound(SoundFile, IntPtr.Zero,(int) Flags.SND_FILENAME);
	        }
        }
 
       //Enable/Disable the sound flag
        public static void setSoundFlag(bool value)
        {
            bEnableSound = value;
        }


        private bool getSoundFlag()
        {
            return bEnableSound;
        }
    }
}
