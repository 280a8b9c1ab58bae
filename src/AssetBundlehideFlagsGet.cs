/*
 * Reads the hideFlags property of an AssetBundle input into hideflagsOut. The block is marked
 * obsolete. A null, wrongly typed, or destroyed bundle writes "AssetBundle is NULL" to
 * errorMessage and fires "Error"; otherwise the flags are written and the default trigger fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hideFlags", "UnityEngine/AssetBundle", ParentName = "[Inherited] AssetBundle Get")]
	[VisualLogicBlockDescription ("Return hideFlags (HideFlags) property of AssetBundle")]
	[System.Obsolete]
	public class AssetBundlehideFlagsGet : LogicBlock
	{
		public Variable AssetBundleIn;
		[Parameter(VariableType.Out, typeof(HideFlags), Name="hideFlags")]
		public Variable hideflagsOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			if(true)
			{
				// The as cast together with Unity's overloaded equality folds every unusable input
				// into the single null check below.
				var i0 = AssetBundleIn.Value as UnityEngine.AssetBundle;
				if (i0 == null) {
					errorMessage.Value = "AssetBundle is NULL";
					base.ActivateTrigger ("Error");
				}
				else if(true)
				{
					// hideFlags is inherited from UnityEngine.Object and is boxed into the output
					// variable.
					hideflagsOut.Value = i0.hideFlags;
					base.ActivateTrigger ();
				}
			}
		}
	}
}
