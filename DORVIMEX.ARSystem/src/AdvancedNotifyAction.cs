/*
 * Holds the extra settings of an advanced notify action: nine strings (from, reply-to, cc, bcc,
 * organization, mailbox name and three templates) plus three reserved uints. It extends
 * NotifyAction, so the base constructor first fills the ordinary notify fields from rawData. This
 * constructor then reads the advanced struct nested at rawData index 10.
 * NotifyAction.createInstance picks this class only when that slot is not null.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    
/// <summary>
/// COM-visible through an AutoDual class interface, like its base.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[ProgId("DORVIMEX.ARSystem.AdvancedNotifyAction")]
[Guid("f80213fe-20da-4326-9cee-c9b14b6e9eee")]
[ARStructTypeInfo(Name="ARFilterActionNotifyAdvanced", NumberOfMembers=12)]
public class AdvancedNotifyAction : NotifyAction
{
    /// <summary>
    /// Each offset matches the index the constructor reads, 0 to 11, which agrees with the 12
    /// members declared on the struct attribute.
    /// </summary>
    [ARStructMemTypeInfo(Name="from", Offset=0)]
    private string  _from;
    [ARStructMemTypeInfo(Name="replyTo", Offset=1)]
    private string  _replyTo;
    [ARStructMemTypeInfo(Name="cc", Offset=2)]
    private string  _cc;
    [ARStructMemTypeInfo(Name="bcc", Offset=3)]
    private string  _bcc;
    [ARStructMemTypeInfo(Name="organization", Offset=4)]
    private string  _organization;
    [ARStructMemTypeInfo(Name="mailboxName", Offset=5)]
    private string  _mailboxName;
    [ARStructMemTypeInfo(Name="headerTemplate", Offset=6)]
    private string  _headerTemplate;
    [ARStructMemTypeInfo(Name="footerTemplate", Offset=7)]
    private string  _footerTemplate;
    [ARStructMemTypeInfo(Name="contentTemplate", Offset=8)]
    private string  _contentTemplate;
    [ARStructMemTypeInfo(Name="reserved1", Offset=9)]
    private uint    _reserved1;
    [ARStructMemTypeInfo(Name="reserved2", Offset=10)]
    private uint    _reserved2;
    [ARStructMemTypeInfo(Name="reserved3", Offset=11)]
    private uint    _reserved3;

    /// <summary>
    /// Leaves every string null and every reserved value 0 until they are set through the
    /// properties.
    /// </summary>
    public AdvancedNotifyAction() : base() {}

    /// <summary>
    /// The base NotifyAction fields are read from rawData by the base constructor, the advanced
    /// fields from the advanced struct at index 10. Its slots 0 to 8 must hold strings or null,
    /// and slots 9 to 11 must hold boxed uints, or the casts throw.
    /// </summary>
    internal AdvancedNotifyAction(object[] rawData, Server server) : base(rawData, server)
    {
        // Reassigns the parameter to the nested struct, so every later index refers to that inner
        // array, not to the notify record; a value in slot 10 of another type makes this cast
        // throw.
        rawData = (object[])Util.GetAt(rawData,10);
        // Strings are cast, not converted, so a null result simply leaves the property null.
        this.From                       = (string)Util.GetAt(rawData,0);
        this.ReplyTo                    = (string)Util.GetAt(rawData,1);
        this.Cc                         = (string)Util.GetAt(rawData,2);
        this.Bcc                        = (string)Util.GetAt(rawData,3);
        this.Organization               = (string)Util.GetAt(rawData,4);
        this.MailboxName                = (string)Util.GetAt(rawData,5);
        this.HeaderTemplate             = (string)Util.GetAt(rawData,6);
        this.FooterTemplate             = (string)Util.GetAt(rawData,7);
        this.ContentTemplate            = (string)Util.GetAt(rawData,8);
        this.Reserved1                  = (uint)Util.GetAt(rawData,9);
        this.Reserved2                  = (uint)Util.GetAt(rawData,10);
        this.Reserved3                  = (uint)Util.GetAt(rawData,11);
    }

    #region Public Properties
    /// <summary>
    /// The properties only store and return values; nothing validates them or records that they
    /// changed.
    /// </summary>
    public string From
    {
        get     { return _from; }
        set     { _from = value; }
    }

    public string ReplyTo
    {
        get     { return _replyTo; }
        set     { _replyTo = value; }
    }

    public string Cc
    {
        get     { return _cc; }
        set     { _cc = value; }
    }

    public string Bcc
    {
        get     { return _bcc; }
        set     { _bcc = value; }
    }

    public string Organization
    {
        get     { return _organization; }
        set     { _organization = value; }
    }

    public string MailboxName
    {
        get     { return _mailboxName; }
        set     { _mailboxName = value; }
    }

    public string HeaderTemplate
    {
        get     { return _headerTemplate; }
        set     { _headerTemplate = value; }
    }

    public string FooterTemplate
    {
        get     { return _footerTemplate; }
        set     { _footerTemplate = value; }
    }

    public string ContentTemplate
    {
        get     { return _contentTemplate; }
        set     { _contentTemplate = value; }
    }

    /// <summary>
    /// The reserved values are stored like the others, with no meaning given to them here.
    /// </summary>
    public uint Reserved1
    {
        get     { return _reserved1; }
        set     { _reserved1 = value; }
    }

    public uint Reserved2
    {
        get     { return _reserved2; }
        set     { _reserved2 = value; }
    }

    public uint Reserved3
    {
        get     { return _reserved3; }
        set     { _reserved3 = value; }
    }
    #endregion
};
}
