using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// OcclusionPortal.BroadcastMessage()
	///
	/// Input parameters:
	/// - OcclusionPortal Instance (OcclusionPortal)
	/// - methodName (String)
	/// - parameter (Object)
	/// - options (SendMessageOptions)
	///
	/// Output parameters:
	/// - methodName (String)
	/// - parameter (System.Object)
	/// - options (SendMessageOptions)
	///
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"OcclusionPortal.BroadcastMessage()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/OcclusionPortal", ParentName="[Inherited] OcclusionPortal Do")]
	[Obsolete]
	public class OcclusionPortalBroadcastMessageDo : LogicBlock
	{
		/// <summary>
		/// OcclusionPortal Instance (OcclusionPortal)
		/// </summary>
		[ParameterAttribute(VariableType.Input, typeof(OcclusionPortal), Name = "OcclusionPortal Instance")]
		public Variable OcclusionPortalIn;
		/// <summary>
		/// Error Message (String)
		/// </summary>
		[ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// methodName (String)
		/// </summary>
		[ParameterAttribute(VariableType.Input,typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		/// <summary>
		/// methodName (String)
		/// </summary>
		[ParameterAttribute(VariableType.Output,typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// parameter (Object)
		/// </summary>
		[ParameterAttribute(VariableType.Input,typeof(object), Name = "parameter")]
		public Variable parameterIn;
		/// <summary>
		/// parameter (System.Object)
		/// </summary>
		[ParameterAttribute(VariableType.Output,typeof(object), Name = "parameter")]
		public Variable parameterOut;
		/// <summary>
		/// options (SendMessageOptions)
		/// </summary>
		[ParameterAttribute(VariableType.Input,typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		/// <summary>
		/// options (SendMessageOptions)
		/// </summary>
		[ParameterAttribute(VariableType.Output,typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		/// <summary>
		/// OcclusionPortal (OcclusionPortal)
		/// </summary>
		[ParameterAttribute(VariableType.Output,typeof(OcclusionPortal), Name = "OcclusionPortal")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// The failure branch activates "Error" by literal name, so this registration must keep
			// the same spelling.
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}
		
		/// <summary>
		/// Broadcasts to the portal's GameObject and all of its children with an argument and
		/// options. It then copies the three inputs out and fires the default trigger.
		/// </summary>
		[EntryTriggerAttribute]
		public void In()
		{
			// An unset portal and a value of another type both become null here.
			var OcclusionPortalIn = this.OcclusionPortalIn.Value as OcclusionPortal;
			if (OcclusionPortalIn == null)
			{
				// The method returns right after this, so the other outputs keep their values from
				// any earlier run.
				this.errorMessage.Value = "OcclusionPortal Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The options cast is an unbox. A null or wrongly typed options input throws before
			// any output is written. A non-string method name arrives as null.
			OcclusionPortalIn.BroadcastMessage(methodNameIn.Value as string, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// The argument reference itself is forwarded, so changes made by receivers show
			// downstream.
			parameterOut.Value = parameterIn.Value;
			// The boxed options value is forwarded unchanged for reuse.
			optionsOut.Value = optionsIn.Value;
			result.Value = OcclusionPortalIn;
			
			// Downstream blocks start only after the broadcast and all the copies are done.
			ActivateTrigger();		
			/// Use a new Do Flow and connect the OcclusionPortal Instance as "OcclusionPortal"
		}
	}
}
