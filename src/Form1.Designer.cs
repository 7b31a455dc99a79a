using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Project1
{
    internal partial class Form1
    {
        private System.ComponentModel.IContainer components;
        public ToolTip ToolTip1;
        private PictureBox __Picture2_3;
        private PictureBox __Picture2_2;
        private System.Windows.Forms.Timer _Timer1;
        private PictureBox __Picture2_1;
        private PictureBox __Picture2_0;
        private Label _Label8;
        private Label _Label7;
        private Label _Label6;
        private Label _Label5;
        private GroupBox _Frame3;
        private PictureBox __Picture1_3;
        private PictureBox __Picture1_2;
        private PictureBox __Picture1_1;
        private Button __Command2_3;
        private Button __Command2_2;
        private Button __Command2_1;
        private PictureBox __Picture1_0;
        private Button __Command2_0;
        private Label _Label4;
        private Label _Label3;
        private Label _Label2;
        private Label _Label1;
        private GroupBox _Frame2;
        private Button _Command1;
        private GroupBox _Frame1;
        private Microsoft.VisualBasic.Compatibility.VB6.ButtonArray _Command2;
        private Microsoft.VisualBasic.Compatibility.VB6.PictureBoxArray _Picture1;
        private Microsoft.VisualBasic.Compatibility.VB6.PictureBoxArray _Picture2;
        private const short FT_OK = 0;
        private int FtHandle;
        private byte Re_Buf;
        [DllImport("FTD2XX.DLL", EntryPoint = "FT_Open", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int FT_Open(short intDeviceNumber, [In, Out()] ref int lngHandle);

        [DllImport("FTD2XX.DLL", EntryPoint = "FT_Close", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int FT_Close(int lngHandle);

        [DllImport("FTD2XX.DLL", EntryPoint = "FT_SetBitMode", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int FT_SetBitMode(int lngHandle, byte intMask, byte intMode);

        [DllImport("FTD2XX.DLL", EntryPoint = "FT_SetBaudRate", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int FT_SetBaudRate(int lngHandle, int lngBaudRate);

        [DllImport("FTD2XX.DLL", EntryPoint = "FT_Write", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int FT_WriteByte(int lngHandle, [In, Out()] ref byte lpszBuffer, int lngBufferSize, [In, Out()] ref int lngBytesWritten);

        [DllImport("FTD2XX.DLL", EntryPoint = "FT_Write", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int FT_Write(int lngHandle, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszBuffer, int lngBufferSize, [In, Out()] ref int lngBytesWritten);

        [DllImport("FTD2XX.DLL", EntryPoint = "FT_GetBitMode", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int FT_GetBitMode(int lngHandle, [In, Out()] ref byte intData);

        [DllImport("FTD2XX.DLL", EntryPoint = "FT_Read", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int FT_Read(int lngHandle, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszBuffer, int lngBufferSize, [In, Out()] ref int lngBytesReturned);

        /// <summary>
    /// The main entry point for the application.
    /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.Run(My.MyProject.Forms.Form1);
        }
    }
}
