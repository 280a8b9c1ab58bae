#if !PCL
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
  [VisualLogicBlockDescription("Physics.Raycast()\r\n\r\nInput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - distance (Single)\r\n - result (Boolean)\r\n")]
  public class PhysicsRaycastDo : LogicBlock
  {
    public Variable originIn;
    public Variable originOut;
    public Variable directionIn;
    public Variable directionOut;
    public Variable distanceIn;
    public Variable distanceOut;
    [Parameter(VariableType.Out, typeof(bool), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("TRUE");
      RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
      result.Value = UnityEngine.Physics.Raycast((UnityEngine.Vector3)this.originIn.Value, (UnityEngine.Vector3)this.directionIn.Value, (float)this.distanceIn.Value);
      this.originOut.Value = this.originIn.Value;
      this.directionOut.Value = this.directionIn.Value;
      this.distanceOut.Value = this.distanceIn.Value;
      if ((bool)result.Value)
      {
        ActivateTrigger();
      }
      else
      {
        ActivateTrigger("FALSE");
      }
    }
  }

  [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
  [VisualLogicBlockDescription("Physics.Raycast()\r\n\r\nInput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n\r\nOutput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - result (Boolean)\r\n")]
  public class PhysicsRaycastDo1 : LogicBlock
  {
    public Variable originIn;
    public Variable originOut;
    public Variable directionIn;
    public Variable directionOut;
    [Parameter(VariableType.Out, typeof(bool), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("TRUE");
      RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
      result.Value = UnityEngine.Physics.Raycast((UnityEngine.Vector3)this.originIn.Value, (UnityEngine.Vector3)this.directionIn.Value);
      this.originOut.Value = this.originIn.Value;
      this.directionOut.Value = this.directionIn.Value;
      if ((bool)result.Value)
      {
        ActivateTrigger();
      }
      else
      {
        ActivateTrigger("FALSE");
      }
    }
  }

  [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
  [VisualLogicBlockDescription("Physics.Raycast()\r\n\r\nInput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - result (Boolean)\r\n")]
  public class PhysicsRaycastDo2 : LogicBlock
  {
    public Variable originIn;
    public Variable originOut;
    public Variable directionIn;
    public Variable directionOut;
    public Variable distanceIn;
    public Variable distanceOut;
    public Variable layerMaskIn;
    public Variable layerMaskOut;
    [Parameter(VariableType.Out, typeof(bool), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("TRUE");
      RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
      result.Value = UnityEngine.Physics.Raycast((UnityEngine.Vector3)this.originIn.Value, (UnityEngine.Vector3)this.directionIn.Value, (float)this.distanceIn.Value, (int)this.layerMaskIn.Value);
      this.originOut.Value = this.originIn.Value;
      this.directionOut.Value = this.directionIn.Value;
      this.distanceOut.Value = this.distanceIn.Value;
      this.layerMaskOut.Value = this.layerMaskIn.Value;
      if ((bool)result.Value)
      {
        ActivateTrigger();
      }
      else
      {
        ActivateTrigger("FALSE");
      }
    }
  }

  [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
  [VisualLogicBlockDescription("Physics.Raycast()\r\n\r\nInput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - hitInfo (RaycastHit)\r\n - distance (Single)\r\n - result (Boolean)\r\n")]
  public class PhysicsRaycastDo3 : LogicBlock
  {
    public Variable originIn;
    public Variable originOut;
    public Variable directionIn;
    public Variable directionOut;
    public Variable hitInfoOut;
    public Variable distanceIn;
    public Variable distanceOut;
    [Parameter(VariableType.Out, typeof(bool), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("TRUE");
      RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
      RaycastHit hitInfo;
      result.Value = UnityEngine.Physics.Raycast((UnityEngine.Vector3)this.originIn.Value, (UnityEngine.Vector3)this.directionIn.Value, out hitInfo, (float)this.distanceIn.Value);
      this.originOut.Value = this.originIn.Value;
      this.directionOut.Value = this.directionIn.Value;
      this.hitInfoOut.Value = hitInfo;
      this.distanceOut.Value = this.distanceIn.Value;
      if ((bool)result.Value)
      {
        ActivateTrigger();
      }
      else
      {
        ActivateTrigger("FALSE");
      }
    }
  }

  [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
  [VisualLogicBlockDescription("Physics.Raycast()\r\n\r\nInput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n\r\nOutput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - hitInfo (RaycastHit)\r\n - result (Boolean)\r\n")]
  public class PhysicsRaycastDo4 : LogicBlock
  {
    public Variable originIn;
    public Variable originOut;
    public Variable directionIn;
    public Variable directionOut;
    public Variable hitInfoOut;
    [Parameter(VariableType.Out, typeof(bool), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("TRUE");
      RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
      RaycastHit hitInfo;
      result.Value = UnityEngine.Physics.Raycast((UnityEngine.Vector3)this.originIn.Value, (UnityEngine.Vector3)this.directionIn.Value, out hitInfo);
      this.originOut.Value = this.originIn.Value;
      this.directionOut.Value = this.directionIn.Value;
      this.hitInfoOut.Value = hitInfo;
      if ((bool)result.Value)
      {
        ActivateTrigger();
      }
      else
      {
        ActivateTrigger("FALSE");
      }
    }
  }

  [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
  [VisualLogicBlockDescription("Physics.Raycast()\r\n\r\nInput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - hitInfo (RaycastHit)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - result (Boolean)\r\n")]
  public class PhysicsRaycastDo5 : LogicBlock
  {
    public Variable originIn;
    public Variable originOut;
    public Variable directionIn;
    public Variable directionOut;
    public Variable hitInfoOut;
    public Variable distanceIn;
    public Variable distanceOut;
    public Variable layerMaskIn;
    public Variable layerMaskOut;
    [Parameter(VariableType.Out, typeof(bool), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("TRUE");
      RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
      RaycastHit hitInfo;
      result.Value = UnityEngine.Physics.Raycast((UnityEngine.Vector3)this.originIn.Value, (UnityEngine.Vector3)this.directionIn.Value, out hitInfo, (float)this.distanceIn.Value, (int)this.layerMaskIn.Value);
      this.originOut.Value = this.originIn.Value;
      this.directionOut.Value = this.directionIn.Value;
      this.hitInfoOut.Value = hitInfo;
      this.distanceOut.Value = this.distanceIn.Value;
      this.layerMaskOut.Value = this.layerMaskIn.Value;
      if ((bool)result.Value)
      {
        ActivateTrigger();
      }
      else
      {
        ActivateTrigger("FALSE");
      }
    }
  }

  [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
  [VisualLogicBlockDescription("Physics.Raycast()\r\n\r\nInput parameters:\r\n - ray (Ray)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - distance (Single)\r\n - result (Boolean)\r\n")]
  public class PhysicsRaycastDo6 : LogicBlock
  {
    public Variable rayIn;
    public Variable rayOut;
    public Variable distanceIn;
    public Variable distanceOut;
    [Parameter(VariableType.Out, typeof(bool), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("TRUE");
      RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
      result.Value = UnityEngine.Physics.Raycast((UnityEngine.Ray)this.rayIn.Value, (float)this.distanceIn.Value);
      this.rayOut.Value = this.rayIn.Value;
      this.distanceOut.Value = this.distanceIn.Value;
      if ((bool)result.Value)
      {
        ActivateTrigger();
      }
      else
      {
        ActivateTrigger("FALSE");
      }
    }
  }

  [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
  [VisualLogicBlockDescription("Physics.Raycast()\r\n\r\nInput parameters:\r\n - ray (Ray)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - result (Boolean)\r\n")]
  public class PhysicsRaycastDo7 : LogicBlock
  {
    public Variable rayIn;
    public Variable rayOut;
    [Parameter(VariableType.Out, typeof(bool), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("TRUE");
      RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
      result.Value = UnityEngine.Physics.Raycast((UnityEngine.Ray)this.rayIn.Value);
      this.rayOut.Value = this.rayIn.Value;
      if ((bool)result.Value)
      {
        ActivateTrigger();
      }
      else
      {
        ActivateTrigger("FALSE");
      }
    }
  }

  [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
  [VisualLogicBlockDescription("Physics.Raycast()\r\n\r\nInput parameters:\r\n - ray (Ray)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - result (Boolean)\r\n")]
  public class PhysicsRaycastDo8 : LogicBlock
  {
    public Variable rayIn;
    public Variable rayOut;
    public Variable distanceIn;
    public Variable distanceOut;
    public Variable layerMaskIn;
    public Variable layerMaskOut;
    [Parameter(VariableType.Out, typeof(bool), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("TRUE");
      RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
      result.Value = UnityEngine.Physics.Raycast((UnityEngine.Ray)this.rayIn.Value, (float)this.distanceIn.Value, (int)this.layerMaskIn.Value);
      this.rayOut.Value = this.rayIn.Value;
      this.distanceOut.Value = this.distanceIn.Value;
      this.layerMaskOut.Value = this.layerMaskIn.Value;
      if ((bool)result.Value)
      {
        ActivateTrigger();
      }
      else
      {
        ActivateTrigger("FALSE");
      }
    }
  }

  [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
  [VisualLogicBlockDescription("Physics.Raycast()\r\n\r\nInput parameters:\r\n - ray (Ray)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - hitInfo (RaycastHit)\r\n - distance (Single)\r\n - result (Boolean)\r\n")]
  public class PhysicsRaycastDo9 : LogicBlock
  {
    public Variable rayIn;
    public Variable rayOut;
    public Variable hitInfoOut;
    public Variable distanceIn;
    public Variable distanceOut;
    [Parameter(VariableType.Out, typeof(bool), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("TRUE");
      RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
      RaycastHit hitInfo;
      result.Value = UnityEngine.Physics.Raycast((UnityEngine.Ray)this.rayIn.Value, out hitInfo, (float)this.distanceIn.Value);
      this.rayOut.Value = this.rayIn.Value;
      this.hitInfoOut.Value = hitInfo;
      this.distanceOut.Value = this.distanceIn.Value;
      if ((bool)result.Value)
      {
        ActivateTrigger();
      }
      else
      {
        ActivateTrigger("FALSE");
      }
    }
  }

  [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
  [VisualLogicBlockDescription("Physics.Raycast()\r\n\r\nInput parameters:\r\n - ray (Ray)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - hitInfo (RaycastHit)\r\n - result (Boolean)\r\n")]
  public class PhysicsRaycastDo10 : LogicBlock
  {
    public Variable rayIn;
    public Variable rayOut;
    public Variable hitInfoOut;
    [Parameter(VariableType.Out, typeof(bool), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("TRUE");
      RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
      RaycastHit hitInfo;
      result.Value = UnityEngine.Physics.Raycast((UnityEngine.Ray)this.rayIn.Value, out hitInfo);
      this.rayOut.Value = this.rayIn.Value;
      this.hitInfoOut.Value = hitInfo;
      if ((bool)result.Value)
      {
        ActivateTrigger();
      }
      else
      {
        ActivateTrigger("FALSE");
      }
    }
  }

  [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
  [VisualLogicBlockDescription("Physics.Raycast()\r\n\r\nInput parameters:\r\n - ray (Ray)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - hitInfo (RaycastHit)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - result (Boolean)\r\n")]
  public class PhysicsRaycastDo11 : LogicBlock
  {
    public Variable rayIn;
    public Variable rayOut;
    public Variable hitInfoOut;
    public Variable distanceIn;
    public Variable distanceOut;
    public Variable layerMaskIn;
    public Variable layerMaskOut;
    [Parameter(VariableType.Out, typeof(bool), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("TRUE");
      RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
      RaycastHit hitInfo;
      result.Value = UnityEngine.Physics.Raycast((UnityEngine.Ray)this.rayIn.Value, out hitInfo, (float)this.distanceIn.Value, (int)this.layerMaskIn.Value);
      this.rayOut.Value = this.rayIn.Value;
      this.hitInfoOut.Value = hitInfo;
      this.distanceOut.Value = this.distanceIn.Value;
      this.layerMaskOut.Value = this.layerMaskIn.Value;
      if ((bool)result.Value)
      {
        ActivateTrigger();
      }
      else
      {
        ActivateTrigger("FALSE");
      }
    }
  }

  [VisualLogicBlock("RaycastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
  [VisualLogicBlockDescription("Physics.RaycastAll()\r\n\r\nInput parameters:\r\n - ray (Ray)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - distance (Single)\r\n - result (RaycastHit[])\r\n")]
  public class PhysicsRaycastAllDo : LogicBlock
  {
    public Variable rayIn;
    public Variable rayOut;
    public Variable distanceIn;
    public Variable distanceOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      result.Value = UnityEngine.Physics.RaycastAll((UnityEngine.Ray)this.rayIn.Value, (float)this.distanceIn.Value);
      this.rayOut.Value = this.rayIn.Value;
      this.distanceOut.Value = this.distanceIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }

  [VisualLogicBlock("RaycastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
  [VisualLogicBlockDescription("Physics.RaycastAll()\r\n\r\nInput parameters:\r\n - ray (Ray)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - result (RaycastHit[])\r\n")]
  public class PhysicsRaycastAllDo1 : LogicBlock
  {
    public Variable rayIn;
    public Variable rayOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      result.Value = UnityEngine.Physics.RaycastAll((UnityEngine.Ray)this.rayIn.Value);
      this.rayOut.Value = this.rayIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }

  [VisualLogicBlock("RaycastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
  [VisualLogicBlockDescription("Physics.RaycastAll()\r\n\r\nInput parameters:\r\n - ray (Ray)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - result (RaycastHit[])\r\n")]
  public class PhysicsRaycastAllDo2 : LogicBlock
  {
    public Variable rayIn;
    public Variable rayOut;
    public Variable distanceIn;
    public Variable distanceOut;
    public Variable layerMaskIn;
    public Variable layerMaskOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      result.Value = UnityEngine.Physics.RaycastAll((UnityEngine.Ray)this.rayIn.Value, (float)this.distanceIn.Value, (int)this.layerMaskIn.Value);
      this.rayOut.Value = this.rayIn.Value;
      this.distanceOut.Value = this.distanceIn.Value;
      this.layerMaskOut.Value = this.layerMaskIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }

  [VisualLogicBlock("RaycastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
  [VisualLogicBlockDescription("Physics.RaycastAll()\r\n\r\nInput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - distance (Single)\r\n - layermask (Int32)\r\n\r\nOutput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - distance (Single)\r\n - layermask (Int32)\r\n - result (RaycastHit[])\r\n")]
  public class PhysicsRaycastAllDo3 : LogicBlock
  {
    public Variable originIn;
    public Variable originOut;
    public Variable directionIn;
    public Variable directionOut;
    public Variable distanceIn;
    public Variable distanceOut;
    public Variable layermaskIn;
    public Variable layermaskOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      result.Value = UnityEngine.Physics.RaycastAll((UnityEngine.Vector3)this.originIn.Value, (UnityEngine.Vector3)this.directionIn.Value, (float)this.distanceIn.Value, (int)this.layermaskIn.Value);
      this.originOut.Value = this.originIn.Value;
      this.directionOut.Value = this.directionIn.Value;
      this.distanceOut.Value = this.distanceIn.Value;
      this.layermaskOut.Value = this.layermaskIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }

  [VisualLogicBlock("RaycastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
  [VisualLogicBlockDescription("Physics.RaycastAll()\r\n\r\nInput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - distance (Single)\r\n - result (RaycastHit[])\r\n")]
  public class PhysicsRaycastAllDo4 : LogicBlock
  {
    public Variable originIn;
    public Variable originOut;
    public Variable directionIn;
    public Variable directionOut;
    public Variable distanceIn;
    public Variable distanceOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      result.Value = UnityEngine.Physics.RaycastAll((UnityEngine.Vector3)this.originIn.Value, (UnityEngine.Vector3)this.directionIn.Value, (float)this.distanceIn.Value);
      this.originOut.Value = this.originIn.Value;
      this.directionOut.Value = this.directionIn.Value;
      this.distanceOut.Value = this.distanceIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}
#else
#endif
