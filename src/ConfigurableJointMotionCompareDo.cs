/*
 * Tests two ConfigurableJointMotion values for equality, stores the outcome in result and branches
 * on it. Both inputs must hold boxed enum values; for example, Locked against Free gives false and
 * fires FALSE.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Compares the two ConfigurableJointMotion enumerations")]
	[VisualLogicBlockAttribute("Compare","UnityEngine/[Enumerations]/ConfigurableJointMotion",ParentName="ConfigurableJointMotion Do")]
	public class ConfigurableJointMotionCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		[Parameter(VariableType.Out,typeof(bool),Name="result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}
		[EntryTrigger]
		public void In ()
		{
			result.Value=(global::UnityEngine.ConfigurableJointMotion)this.lhs.Value==(global::UnityEngine.ConfigurableJointMotion)this.rhs.Value;
			// The branch reads result back rather than repeating the comparison. The true case
			// uses the no-argument trigger call.
			if((bool)result.Value==true)
			{
				this.ActivateTrigger();
				return;
			}
			this.ActivateTrigger("FALSE");
		}
	}
}
