/*
 * Calls BroadcastMessage on a Joint with a method name and one argument, which Unity delivers to
 * the named method on the Joint's game object and its children. A missing Joint is reported
 * through errorMessage and the Error trigger. Otherwise the name and argument are echoed, result
 * is set to the Joint itself, and the default trigger fires.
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
	///  - parameter (Object)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - parameter (System.Object)
	/// </summary>
	[VisualLogicBlockAttribute("BroadcastMessage","UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
	[System.Obsolete]
	[VisualLogicBlockDescriptionAttribute(@"Joint.BroadcastMessage()

Input parameters:
 - Joint Instance (Joint)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	public class JointBroadcastMessageDo1 : LogicBlock
	{
		public Variable JointIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name="parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Output, typeof(object), Name="parameter")]
		public Variable parameterOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as operator yields null both for an empty input and for an object that is not a
			// Joint, so both cases take the Error branch.
			var JointInValue = this.JointIn.Value as UnityEngine.Joint;
			if (JointInValue == null)
			{
				this.errorMessage.Value = "Joint Instance is NULL";
				ActivateTrigger("Error");
				// Returning here leaves methodNameOut, parameterOut and result untouched. Only
				// Error fires, never the default trigger.
				return;
			}

			JointInValue.BroadcastMessage((string)this.methodNameIn.Value,this.parameterIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.parameterOut.Value = this.parameterIn.Value;
			this.result.Value = JointInValue;
			
			ActivateTrigger();
		}
	}
}
