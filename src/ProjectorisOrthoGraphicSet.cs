/*
 * Sets isOrthoGraphic on the incoming Projector from isOrthoGraphicIn and forwards that Projector
 * to ProjectorOut. When no Projector is supplied, errorMessage is set, Error fires and the
 * projector input is not touched.
 */
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription("Sets isOrthoGraphic (Boolean) property of Projector")]
	[VisualLogicBlock("isOrthoGraphic",  "UnityEngine/Projector",   ParentName = "Projector Set")]
	public class ProjectorisOrthoGraphicSet : LogicBlock
	{
		public Variable ProjectorIn;
		[Parameter(VariableType.INPUT, typeof (bool), Name = "isOrthoGraphic")]
		public Variable isOrthoGraphicIn;
		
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
				// The cast unboxes a bool. A null value throws NullReferenceException, and a boxed
				// int such as 1 throws InvalidCastException, so it is not taken as true.
				param0.isOrthoGraphic = (bool)isOrthoGraphicIn.Value;
				// ProjectorOut holds the same instance that was just changed.
				ProjectorOut.Value = param0;
				ActivateTrigger();
			}	

		}
	}
	
}
