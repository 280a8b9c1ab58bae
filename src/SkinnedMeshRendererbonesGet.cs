/*
 * Exposes a SkinnedMeshRenderer's bones array as a visual logic block. In reads the renderer from
 * SkinnedMeshRendererIn. If there is none, it puts a message in errorMessage and fires Error;
 * otherwise it copies the bones to bonesOut and activates the success trigger.
 */
#pragma warning disable 108 // new keyword hiding

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("bones", "UnityEngine/SkinnedMeshRenderer", ParentName = "SkinnedMeshRenderer Get")]
	[VisualLogicBlockDescription("Return bones (Transform[]) property of SkinnedMeshRenderer")]
	public class SkinnedMeshRendererbonesGet : LogicBlock
	{
		public Variable SkinnedMeshRendererIn = new Variable(VariableType.Unset, typeof(UnityEngine.SkinnedMeshRenderer));
		public Variable bonesOut = new NonSerializedVariable(VariableType.Output, typeof(UnityEngine.Transform[]));

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new NonSerializedVariable<string>(VariableType.Input);

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			#pragma warning disable 0219
			bool t = true;
			// The as cast yields null both for an unconnected input and for a value of another
			// type, so either case takes the Error branch.
			UnityEngine.SkinnedMeshRenderer TypedSkinnedMeshRendererIn = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
			
			// UnityEngine.Object overloads !=, so a destroyed renderer also tests as null and goes
			// to Error.
			bool b = TypedSkinnedMeshRendererIn != null;
			
			if (b != t)
			{
				
				errorMessage.Value = "SkinnedMeshRenderer is NULL";
				
				// Execute your target success output trigger here.
				this.ActivateTrigger("Error");
				
			}
			else if (b == t)
			{			
				bonesOut.Value = TypedSkinnedMeshRendererIn.bones;

				// Execute your target success output trigger here.
				this.ActivateTrigger();
			}

			#pragma warning restore 0219
		}		

	}
}
