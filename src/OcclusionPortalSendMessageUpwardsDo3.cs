using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// OcclusionPortal.SendMessageUpwards()
	///
	/// Input parameters:
	/// - OcclusionPortal Instance (OcclusionPortal)
	/// - methodName (String)
	/// - options (SendMessageOptions)
	///
	/// Output parameters:
	/// - methodName (String)
	/// - options (SendMessageOptions)
	///
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"OcclusionPortal.SendMessageUpwards()

Input parameters:
 - OcclusionPortal Instance (OcclusionPortal)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/OcclusionPortal", ParentName="[Inherited] OcclusionPortal Do")]
	[Obsolete]
	public class OcclusionPortalSendMessageUpwardsDo3 : LogicBlock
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
			// The failure branch activates "Error" by name, so it must stay registered with this
			// exact string.
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}
		
		/// <summary>
		/// Sends upward with explicit options. The options input must always hold a
		/// SendMessageOptions value.
		/// </summary>
		[EntryTriggerAttribute]
		public void In()
		{
			// Values of the wrong type and unset values both end up null here.
			var OcclusionPortalIn = this.OcclusionPortalIn.Value as OcclusionPortal;
			if (OcclusionPortalIn == null)
			{
				// The early return leaves the pass-through outputs unchanged from any earlier run.
				this.errorMessage.Value = "OcclusionPortal Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This is an unboxing cast, so an unset (null) options input throws
			// NullReferenceException and another type throws InvalidCastException. Either way it
			// throws before any output is written or any trigger fires.
			OcclusionPortalIn.SendMessageUpwards(methodNameIn.Value as string, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// The options value is passed on boxed, so the next block can unbox it the same way.
			optionsOut.Value = optionsIn.Value;
			result.Value = OcclusionPortalIn;
			
			// This runs only after a successful send, with every output already set.
			ActivateTrigger();		
			/// Use a new Do Flow and connect the OcclusionPortal Instance as "OcclusionPortal"
		}
	}
}
