// Stand-in for the Office host at compile time: the Outlook interop types and members the slip
// program uses. Outlook itself is a Windows host; its COM activation fails before any of these
// is reached, and the mail job takes its own error path.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0 }

    [ComImport, Guid("00063001-0000-0000-C000-000000000046")]
    public interface Application
    {
        object CreateItem(OlItemType ItemType);
        NameSpace Session { get; }
    }

    [ComImport, Guid("00063002-0000-0000-C000-000000000046")]
    public interface NameSpace
    {
        Recipient CurrentUser { get; }
    }

    [ComImport, Guid("00063045-0000-0000-C000-000000000046")]
    public interface Recipient
    {
        AddressEntry AddressEntry { get; }
    }

    [ComImport, Guid("0006304B-0000-0000-C000-000000000046")]
    public interface AddressEntry
    {
    }

    [ComImport, Guid("00063034-0000-0000-C000-000000000046")]
    public interface MailItem
    {
        string Subject { get; set; }
        string Body { get; set; }
        Recipients Recipients { get; }
        Attachments Attachments { get; }
        void Send();
    }

    [ComImport, Guid("0006303B-0000-0000-C000-000000000046")]
    public interface Recipients
    {
        Recipient Add(string Name);
        bool ResolveAll();
    }

    [ComImport, Guid("0006303C-0000-0000-C000-000000000046")]
    public interface Attachments
    {
        Attachment Add(object Source, object Type, object Position, object DisplayName);
    }

    [ComImport, Guid("00063007-0000-0000-C000-000000000046")]
    public interface Attachment
    {
    }
}
