/*
 * Broadcasts a named message to a Joint's game object and children with explicit
 * SendMessageOptions, which set whether a missing receiver is reported as an error. A missing
 * Joint input goes to errorMessage and the Error trigger. On success the name and options are
 * echoed and the Joint is put in result before the default trigger fires.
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
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"Joint.BroadcastMessage()

Input parameters:
 - Joint Instance (Joint)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[System.Obsolete]
	[VisualLogicBlockAttribute("BroadcastMessage","UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
	public class JointBroadcastMessageDo3 : LogicBlock
	{
		public Variable JointIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as operator turns both a null input and a non-Joint object into null, so either
			// one routes to the Error branch instead of throwing.
			var JointInValue = this.JointIn.Value as UnityEngine.Joint;
			if (JointInValue == null)
			{
				this.errorMessage.Value = "Joint Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// optionsIn is unboxed to the enum, so a null value throws NullReferenceException
			// here. This happens after the Joint check, and no trigger fires.
			JointInValue.BroadcastMessage((string)this.methodNameIn.Value,(UnityEngine.SendMessageOptions)this.optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.result.Value = JointInValue;
			
			ActivateTrigger();
		}
	}
}
