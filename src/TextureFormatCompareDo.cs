/*
 * Checks whether two TextureFormat values are equal, writes the outcome to result, and continues
 * through the unnamed trigger when they are equal or through FALSE when they are not.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Compares the two TextureFormat enumerations")]
	/// <summary>
	/// name=Compare
	/// path=UnityEngine/[Enumerations]/TextureFormat
	/// parent=TextureFormat Do
	/// </summary>
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/TextureFormat", ParentName="TextureFormat Do")]
	public class TextureFormatCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		[Parameter(VariableType.Out, typeof(bool), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{	
			// Each input must be a boxed TextureFormat. Otherwise the cast throws, and neither
			// result nor any trigger is set.
			result.Value = (TextureFormat)lhs.Value == (TextureFormat)rhs.Value;
			if ((bool)result.Value) {
				ActivateTrigger();
			} else {
				ActivateTrigger("FALSE");	
			}
		}
	}
}
