using System;

namespace Steamworks

{ // Begin namespace

#region FunctionWrapper

internal class CallbackIdentities
{
	/// <summary>
	/// This returns the Identity of the first CallbackIdentityAttribute it finds on the struct, and
	/// throws if the struct has none.
	/// </summary>
	public static int GetCallbackIdentity(Type callbackStruct)
	{
		// Look for an attribute that will tell us the callback number
		// This attribute should exist in all callback structures
		Attribute[] attrs = (Attribute[]) callbackStruct.GetCustomAttributes(typeof(CallbackIdentityAttribute), false);
		foreach (Attribute attr in attrs)
		{
			CallbackIdentityAttribute callbackIdentityAttr = (CallbackIdentityAttribute) attr;
			return callbackIdentityAttr.Identity;
		}
		
		throw new Exception("Callback number not found for struct " + callbackStruct);
	}
}

/// <summary>
/// Only one identity attribute is allowed per struct, so the first one found is the only one.
/// </summary>
[AttributeUsage(AttributeTargets.Struct, AllowMultiple = false)]
internal class CallbackIdentityAttribute : Attribute
{
	public int Identity {get {return this.m_iCallback;} set {this.m_iCallback = value;}}
	private int m_iCallback;
	public CallbackIdentityAttribute(int callbackNum)
	{
		this.Identity = callbackNum;
	}
}
#endregion

} // End namespace
