/*
 * Writes nearClipPlaneIn into the nearClipPlane of the Projector from ProjectorIn, then passes
 * that Projector on through ProjectorOut. The Projector is null-checked first, so Error fires
 * before the plane input is read.
 */
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription("Sets nearClipPlane (Single) property of Projector")]
	[VisualLogicBlock("nearClipPlane",  "UnityEngine/Projector",   ParentName = "Projector Set")]
	public class ProjectornearClipPlaneSet : LogicBlock
	{
		public Variable ProjectorIn;
		[Parameter(VariableType.INPUT, typeof (float), Name = "nearClipPlane")]
		public Variable nearClipPlaneIn;
		
		public Variable ProjectorOut;
		[Parameter(VariableType.OUTPUT, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool toState = (bool)true;
	
			var param0 = ProjectorIn.Value as UnityEngine.Projector;
			bool isNull = (param0 == null);
			
			if (isNull)
			{
				errorMessage.Value = "Projector is NULL"; 
				ActivateTrigger("Error");
				return;
			}

			if(!isNull == toState)
			{
				// nearClipPlaneIn must contain a boxed float. A boxed int or double throws
				// InvalidCastException, and null throws NullReferenceException; neither is handled
				// by this block.
				param0.nearClipPlane = (float)nearClipPlaneIn.Value;
				// The same instance goes out, so downstream blocks see the new near plane.
				ProjectorOut.Value = param0;
				ActivateTrigger();
			}	

		}
	}
	
}
