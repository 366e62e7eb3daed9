using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace SytaZa
{
    /// <summary>
    /// Prepares a mail through Simple MAPI (MAPI32.DLL) and opens it in the default mail client,
    /// so the user can check and send it.
    /// </summary>
    public class MAPI
    {
        #region Simple MAPI

        private const int MAPI_LOGON_UI = 0x00000001;
        private const int MAPI_DIALOG = 0x00000008;
        private const int MAPI_TO = 1;

        [DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
        private static extern int MAPISendMail(IntPtr session, IntPtr hwnd, MapiMessage message, int flags, int reserved);

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiMessage
        {
            public int ulReserved;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpszSubject;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpszNoteText;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpszMessageType;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpszDateReceived;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpszConversationID;
            public int flFlags;
            public IntPtr lpOriginator;
            public int nRecipCount;
            public IntPtr lpRecips;
            public int nFileCount;
            public IntPtr lpFiles;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct MapiRecipDesc
        {
            public int ulReserved;
            public int ulRecipClass;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpszName;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpszAddress;
            public int ulEIDSize;
            public IntPtr lpEntryID;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct MapiFileDesc
        {
            public int ulReserved;
            public int flFlags;
            public int nPosition;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpszPathName;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpszFileName;
            public IntPtr lpFileType;
        }
        #endregion


        #region Felder

        private List<MapiRecipDesc> recipients = new List<MapiRecipDesc>();
        private List<MapiFileDesc> attachments = new List<MapiFileDesc>();
        #endregion


        /// <summary>
        /// Adds a file to attach; the attachment is named after the file name of the path.
        /// </summary>
        /// <param name="path">Full path of the file.</param>
        public void AddAttachment(string path)
        {
            MapiFileDesc file = new MapiFileDesc();
            file.nPosition = -1;
            file.lpszPathName = path;
            file.lpszFileName = Path.GetFileName(path);
            attachments.Add(file);
        }

        /// <summary>
        /// Adds a "To" recipient.
        /// </summary>
        /// <param name="address">Mail address of the recipient.</param>
        public void AddRecipientTo(string address)
        {
            MapiRecipDesc recipient = new MapiRecipDesc();
            recipient.ulRecipClass = MAPI_TO;
            recipient.lpszName = address;
            recipient.lpszAddress = address;
            recipients.Add(recipient);
        }

        /// <summary>
        /// Opens the mail with the added recipients and attachments in the mail client's window,
        /// where the user sends it.
        /// </summary>
        /// <param name="subject">Subject of the mail.</param>
        /// <param name="body">Text of the mail.</param>
        /// <returns>The MAPI result code, 0 (SUCCESS_SUCCESS) on success.</returns>
        public int SendMailPopup(string subject, string body)
        {
            MapiMessage message = new MapiMessage();
            message.lpszSubject = subject;
            message.lpszNoteText = body;
            message.nRecipCount = recipients.Count;
            message.lpRecips = ToUnmanagedArray(recipients);
            message.nFileCount = attachments.Count;
            message.lpFiles = ToUnmanagedArray(attachments);
            try
            {
                return MAPISendMail(IntPtr.Zero, IntPtr.Zero, message, MAPI_LOGON_UI | MAPI_DIALOG, 0);
            }
            finally
            {
                FreeUnmanagedArray<MapiRecipDesc>(message.lpRecips, recipients.Count);
                FreeUnmanagedArray<MapiFileDesc>(message.lpFiles, attachments.Count);
            }
        }

        /// <summary>
        /// Copies the structs one after another into unmanaged memory; IntPtr.Zero for an empty list.
        /// </summary>
        private static IntPtr ToUnmanagedArray<T>(List<T> items)
        {
            if (items.Count == 0)
            {
                return IntPtr.Zero;
            }
            int size = Marshal.SizeOf(typeof(T));
            IntPtr buffer = Marshal.AllocHGlobal(size * items.Count);
            for (int i = 0; i < items.Count; i++)
            {
                Marshal.StructureToPtr(items[i], new IntPtr(buffer.ToInt64() + i * size), false);
            }
            return buffer;
        }

        /// <summary>
        /// Frees the strings marshalled into each struct, then the array itself.
        /// </summary>
        private static void FreeUnmanagedArray<T>(IntPtr buffer, int count)
        {
            if (buffer == IntPtr.Zero)
            {
                return;
            }
            int size = Marshal.SizeOf(typeof(T));
            for (int i = 0; i < count; i++)
            {
                Marshal.DestroyStructure(new IntPtr(buffer.ToInt64() + i * size), typeof(T));
            }
            Marshal.FreeHGlobal(buffer);
        }
    }
}
