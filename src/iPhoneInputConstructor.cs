/*
 * When In fires, creates a new iPhoneInput instance, stores it in result and fires the default
 * trigger. Any exception goes to errorMessage and the Error trigger instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;
	
	/// <summary>
	/// iPhoneInput Constructor
	/// 
	/// Output parameters:
	///  - result (Instance of iPhoneInput)
	///  - errorMessage (String)
	/// 
	/// </summary>
	[VisualLogicBlockDescription(@"iPhoneInput Constructor

Output parameters:
 - result (Instance of iPhoneInput)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/iPhoneInput", ParentName="iPhoneInput Create")]
	public class iPhoneInputConstructor : LogicBlock
	{
		public Variable result;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// ActivateTrigger sits inside the try, so an exception escaping it also lands in the
			// bare catch. That catch takes every exception type and fires Error.
			try
			{
				this.result.Value = new UnityEngine.iPhoneInput();
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
