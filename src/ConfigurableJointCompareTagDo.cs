/*
 * Exposes ConfigurableJoint.CompareTag as a visual logic block. In reads the joint and a tag from
 * its input variables, stores the comparison in result, echoes the tag to tagOut, and then picks
 * one of the two outcomes that OnInitializeDefaultData registers as TRUE and FALSE.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Runtime;
	using UnityEngine;
	
	/// <summary>
	/// ConfigurableJoint.CompareTag()
	/// 
	/// Input parameters:
	///  - ConfigurableJoint Instance (ConfigurableJoint)
	///  - tag (String)
	/// 
	/// Output parameters:
	///  - tag (String)
	///  - result (Boolean)
	/// </summary>
	
	[VisualLogicBlock("CompareTag", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Do")]
	[Obsolete]
	[VisualLogicBlockDescription("ConfigurableJoint.CompareTag()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	public class ConfigurableJointCompareTagDo : LogicBlock
	{
		public Variable	ConfigurableJointIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]	public Variable	errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "tag")]	public Variable	tagIn;
		[Parameter(VariableType.Out, typeof(string), Name = "tag")]	public Variable	tagOut;
		[Parameter(VariableType.Out, typeof(bool), Name = "result")]	public Variable	result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// A direct cast rather than as: a value of another type throws InvalidCastException
			// before any output is written.
			var instance = (ConfigurableJoint) ConfigurableJointIn.Value;
			result.Value = instance.CompareTag((string) tagIn.Value);
			
			/* Pass data */tagOut.Value = tagIn.Value;
			
			// The branch reads back the value just stored in result. For example, a joint tagged
			// "Player" with tagIn "Player" fires the no-argument trigger and returns early, while
			// any other tag fires FALSE.
			if ((bool) result.Value)
			{
				ActivateTrigger();
				return;
			}
			ActivateTrigger("FALSE");
		}
	}
}
