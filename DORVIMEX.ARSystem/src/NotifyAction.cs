/*
 * Holds a notify action decoded from a raw record: user, text, priority, mechanism and its
 * cross-reference, subject, a field id list with its type, behaviour and permission. The protected
 * constructor reads record slots 0 to 9. createInstance checks slot 10 to choose between this
 * class and AdvancedNotifyAction, whose constructor reuses this one before reading the nested
 * struct. The properties are plain read-write accessors.
 */
using System;
using System.Collections;
using System.Net.Sockets;
        using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
[Guid("2ab3bb28-75e8-4fbf-94c6-d1f3b3994922")]
[ProgId("DORVIMEX.ARSystem.NotifyAction")]
[ClassInterface(ClassInterfaceType.AutoDual)]
[ARStructTypeInfo(Name="ARFilterActionNotify", NumberOfMembers=11)]
public class NotifyAction : Action
{
    /// <summary>
    /// Offsets 0 to 9 match the slots the constructor reads; slot 10 has no field here, since it
    /// carries the advanced struct.
    /// </summary>
    [ARStructMemTypeInfo(Name="user", Offset=0)]
    private string    _user;
    [ARStructMemTypeInfo(Name="notifyText", Offset=1)]
    private string    _notifyText;
    [ARStructMemTypeInfo(Name="notifyPriority", Offset=2)]
    private uint      _notifyPriority;
    [ARStructMemTypeInfo(Name="notifyMechanism", Offset=3)]
    private uint      _notifyMechanism;
    [ARStructMemTypeInfo(Name="notifyMechanismXRef", Offset=4)]
    private uint      _notifyMechanismXRef;
    [ARStructMemTypeInfo(Name="subjectText", Offset=5)]
    private string    _subjectText;
    [ARStructMemTypeInfo(Name="fieldIdListType", Offset=6)]
    private uint      _fieldIdListType;
    [ARStructMemTypeInfo(Name="fieldIdList", Offset=7)]
    private ArrayList _fieldIdList;
    [ARStructMemTypeInfo(Name="notifyBehavior", Offset=8)]
    private uint      _notifyBehavior;
    [ARStructMemTypeInfo(Name="notifyPermission", Offset=9)]
    private uint      _notifyPermission;

    public NotifyAction() {}
  
    /// <summary>
    /// Protected, so it is reached only from inside this class or a subclass. The numeric slots are
    /// unboxed with (uint) casts, so each must hold a boxed UInt32 or the cast throws. The server
    /// argument is not used.
    /// </summary>
    protected NotifyAction(object[] rawData, Server server)
    {
        this.User               = (string)Util.GetAt(rawData,0);
        this.NotifyText         = (string)Util.GetAt(rawData,1);
        this.NotifyPriority     = (uint)Util.GetAt(rawData,2);
        this.NotifyMechanism    = (uint)Util.GetAt(rawData,3);
        this.NotifyMechanismXRef= (uint)Util.GetAt(rawData,4);
        this.SubjectText        = (string)Util.GetAt(rawData,5);
        this.FieldIdListType    = (uint)Util.GetAt(rawData,6);
        // The field ids are converted as UInt32 elements, with null passed where other decoders
        // pass the server.
        this.FieldIdList        = ARTypeMgr.Instance.ArrayListFromVariant(
                                        Type.GetType("System.UInt32"),
                                        (object[])Util.GetAt(rawData,7),
                                        null);
        this.NotifyBehavior     = (uint)Util.GetAt(rawData,8);
        this.NotifyPermission   = (uint)Util.GetAt(rawData,9);
    }
  
    /// <summary>
    /// Declared new because Action already has a static createInstance with the same signature; a
    /// call made through Action still reaches that one, not this.
    /// </summary>
    internal new static NotifyAction createInstance(object[] rawData, Server server)
    {
    // look for the Advance Notify structure
    if(Util.GetAt(rawData,10) != null)
    {
        // The advanced subclass is built from the same rawData that NotifyAction reads. Its own
        // constructor then reads indexes 0 to 11 of the advanced struct at index 10.
        return new AdvancedNotifyAction(rawData,server);
    }
    else
    {
        // With slot 10 null, a plain NotifyAction is returned and only the ten base fields are
        // set.
        return new NotifyAction(rawData,server);
    }
    }
  
    #region Public Properties
    public string User
    {
        get     { return _user; }
        set     { _user = value; }
    }
  
    public string NotifyText
    {
        get     { return _notifyText; }
        set     { _notifyText = value; }
    }
  
    public uint NotifyPriority
    {
        get     { return _notifyPriority; }
        set     { _notifyPriority = value; }
    }
  
    public uint NotifyMechanism
    {
        get     { return _notifyMechanism; }
        set     { _notifyMechanism = value; }
    }
  
    public uint NotifyMechanismXRef
    {
        get     { return _notifyMechanismXRef; }
        set     { _notifyMechanismXRef = value; }
    }
  
    public string SubjectText
    {
        get     { return _subjectText; }
        set     { _subjectText = value; }
    }
  
    public uint FieldIdListType
    {
        get     { return _fieldIdListType; }
        set     { _fieldIdListType = value; }
    }
  
    /// <summary>
    /// The list is stored by reference; the setter does not copy it.
    /// </summary>
    public ArrayList FieldIdList
    {
        get     {return _fieldIdList; }
        set     { _fieldIdList = value; }
    }
  
    public uint NotifyBehavior
    {
        get     { return _notifyBehavior; }
        set     { _notifyBehavior = value; }
    }
  
    public uint NotifyPermission
    {
        get     {return _notifyPermission; }
        set     {_notifyPermission = value; }
    }
  
    #endregion
};
}
