/*
 * Sets farClipPlane on the incoming Projector from farClipPlaneIn, then hands the same Projector
 * to ProjectorOut. The null check comes first, so an empty or wrongly typed input fires Error
 * before any value is read or written.
 */
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription("Sets farClipPlane (Single) property of Projector")]
	[VisualLogicBlock("farClipPlane",  "UnityEngine/Projector",   ParentName = "Projector Set")]
	public class ProjectorfarClipPlaneSet : LogicBlock
	{
		public Variable ProjectorIn;
		[Parameter(VariableType.INPUT, typeof (float), Name = "farClipPlane")]
		public Variable farClipPlaneIn;
		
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
				// farClipPlaneIn must hold a boxed float exactly: a boxed int such as 100 throws
				// InvalidCastException rather than becoming 100f.
				param0.farClipPlane = (float)farClipPlaneIn.Value;
				// The output shares the reference, so the change is visible through both
				// variables.
				ProjectorOut.Value = param0;
				ActivateTrigger();
			}	

		}
	}
	
}
