/* Stand-in for the Simple MAPI library of the mail client: MAPISendMail writes the message as plain text to $MAPI32_OUTBOX (appended) or to standard output, instead of opening a mail window. */

/*
 * Build: gcc -shared -fPIC -o MAPI32.DLL mapi32.c
 * The file must be named exactly MAPI32.DLL and lie beside the assembly that calls
 * [DllImport("MAPI32.DLL")].
 */

#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>

typedef uint32_t ULONG;
typedef uintptr_t ULONG_PTR;

#define SUCCESS_SUCCESS 0
#define MAPI_E_FAILURE 2

/* Same layouts as the structs marshalled by MAPI.cs: ULONG is 32-bit, pointers are native. */
typedef struct
{
    ULONG ulReserved;
    ULONG ulRecipClass;
    char *lpszName;
    char *lpszAddress;
    ULONG ulEIDSize;
    void *lpEntryID;
} MapiRecipDesc;

typedef struct
{
    ULONG ulReserved;
    ULONG flFlags;
    ULONG nPosition;
    char *lpszPathName;
    char *lpszFileName;
    void *lpFileType;
} MapiFileDesc;

typedef struct
{
    ULONG ulReserved;
    char *lpszSubject;
    char *lpszNoteText;
    char *lpszMessageType;
    char *lpszDateReceived;
    char *lpszConversationID;
    ULONG flFlags;
    MapiRecipDesc *lpOriginator;
    ULONG nRecipCount;
    MapiRecipDesc *lpRecips;
    ULONG nFileCount;
    MapiFileDesc *lpFiles;
} MapiMessage;

ULONG MAPISendMail(ULONG_PTR lhSession, ULONG_PTR ulUIParam, void *lpMessage, ULONG flFlags, ULONG ulReserved)
{
    const MapiMessage *msg = (const MapiMessage *)lpMessage;
    const char *outbox = getenv("MAPI32_OUTBOX");
    FILE *out = stdout;
    ULONG i;

    (void)lhSession;
    (void)ulUIParam;
    (void)flFlags;
    (void)ulReserved;

    if (outbox != NULL && outbox[0] != '\0')
    {
        out = fopen(outbox, "a");
        if (out == NULL)
        {
            perror(outbox);
            return MAPI_E_FAILURE;
        }
    }

    if (msg != NULL)
    {
        for (i = 0; i < msg->nRecipCount && msg->lpRecips != NULL; i++)
        {
            const MapiRecipDesc *r = &msg->lpRecips[i];
            const char *to = (r->lpszAddress != NULL && r->lpszAddress[0] != '\0') ? r->lpszAddress : r->lpszName;
            fprintf(out, "To: %s\n", to != NULL ? to : "");
        }
        fprintf(out, "Subject: %s\n", msg->lpszSubject != NULL ? msg->lpszSubject : "");
        for (i = 0; i < msg->nFileCount && msg->lpFiles != NULL; i++)
        {
            const char *path = msg->lpFiles[i].lpszPathName;
            fprintf(out, "Attachment: %s\n", path != NULL ? path : "");
        }
        fprintf(out, "\n%s\n", msg->lpszNoteText != NULL ? msg->lpszNoteText : "");
    }

    if (out != stdout)
    {
        fclose(out);
    }
    else
    {
        fflush(out);
    }
    return SUCCESS_SUCCESS;
}
