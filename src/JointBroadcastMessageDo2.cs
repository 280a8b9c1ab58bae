/*
 * Sends BroadcastMessage with just a method name to a Joint, which reaches that method on its game
 * object and children. A null or non-Joint input sets errorMessage and fires Error. On success the
 * name is echoed to methodNameOut, result is set to the same Joint, and the default trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;
	/// <summary>
	/// Joint.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - Joint Instance (Joint)
	///  - methodName (String)
	/// 
	/// Output parameters:
	///  - methodName (String)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"Joint.BroadcastMessage()

Input parameters:
 - Joint Instance (Joint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[System.Obsolete]
	[VisualLogicBlockAttribute("BroadcastMessage","UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
	public class JointBroadcastMessageDo2 : LogicBlock
	{
		public Variable JointIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var JointInValue = this.JointIn.Value as UnityEngine.Joint;
			if (JointInValue == null)
			{
				this.errorMessage.Value = "Joint Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// methodNameIn goes through a reference cast, so null is passed to Unity as it is. The
			// echo and result are written only if this call returns.
			JointInValue.BroadcastMessage((string)this.methodNameIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.result.Value = JointInValue;
			
			ActivateTrigger();
		}
	}
}
