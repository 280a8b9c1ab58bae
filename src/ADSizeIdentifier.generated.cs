/*
 * Compares two boxed ADSizeIdentifier values for equality, stores the outcome in result, then
 * fires the default trigger on a match and FALSE otherwise.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ADSizeIdentifier", ParentName = "ADSizeIdentifier Do")]
	[VisualLogicBlockDescription("Compares the two ADSizeIdentifier enumerations")]
	public class ADSizeIdentifierCompareDo : LogicBlock
	{
		
		public Variable lhs;
		
		
		public Variable rhs;
		
		
		[Parameter(VariableType.VariableOut, typeof(bool), Name = "result")]
		public Variable result;
		
		
		public override void OnInitializeDefaultData()
		{
			
			RegisterOutputTrigger("TRUE");
			
			RegisterOutputTrigger("FALSE");
			
		}
		
		
		[EntryTrigger]
		public void In()
		{
			// Both casts unbox the stored objects, so a null in lhs or rhs throws here before
			// result is written.
			result.Value = ((UnityEngine.ADSizeIdentifier)lhs.Value == (UnityEngine.ADSizeIdentifier)rhs.Value);
			if ((bool)result.Value) { ActivateTrigger(); } else { ActivateTrigger("FALSE"); }
			
		}
	}
}
