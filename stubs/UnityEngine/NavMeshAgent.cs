// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>
    /// An agent that finds its way. There is no game loop: the agent's path is the straight line from
    /// where it stands to its destination, made at once, and it moves only when told to (Move,
    /// nextPosition). It is never on an off-mesh link.
    /// </summary>
    public sealed class NavMeshAgent : Behaviour
    {
        NavMeshPath current;
        Vector3 target;
        bool stopped;
        float[] layerCosts;

        public float speed { get; set; } = 3.5f;
        public float acceleration { get; set; } = 8f;
        public float angularSpeed { get; set; } = 120f;
        public float stoppingDistance { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public float baseOffset { get; set; }
        public bool autoRepath { get; set; } = true;
        public bool autoTraverseOffMeshLink { get; set; } = true;
        public bool updatePosition { get; set; } = true;
        public bool updateRotation { get; set; } = true;
        public int walkableMask { get; set; } = -1;
        public ObstacleAvoidanceType obstacleAvoidanceType { get; set; } = ObstacleAvoidanceType.HighQualityObstacleAvoidance;
        public Vector3 velocity { get; set; }

        /// <summary>Where the agent is; setting it moves the transform too while updatePosition is on.</summary>
        public Vector3 nextPosition
        {
            get { return transform.position; }
            set { if (updatePosition) transform.position = value; }
        }

        public void Move(Vector3 offset)
        {
            nextPosition = nextPosition + offset;
        }

        public Vector3 destination
        {
            get { return current != null ? target : nextPosition; }
            set { SetDestination(value); }
        }

        public bool SetDestination(Vector3 target)
        {
            var path = new NavMeshPath();
            CalculatePath(target, path);
            this.target = target;
            current = path;
            return true;
        }

        /// <summary>The straight line from the agent to the target.</summary>
        public bool CalculatePath(Vector3 targetPosition, NavMeshPath path)
        {
            path.cornerList = new[] { nextPosition, targetPosition };
            path.pathStatus = NavMeshPathStatus.PathComplete;
            return true;
        }

        /// <summary>Takes a copy of a path that has corners; an empty path is refused.</summary>
        public bool SetPath(NavMeshPath path)
        {
            if (path.cornerList.Length == 0)
                return false;
            current = new NavMeshPath { cornerList = (Vector3[])path.cornerList.Clone(), pathStatus = path.pathStatus };
            target = current.cornerList[current.cornerList.Length - 1];
            return true;
        }

        public NavMeshPath path
        {
            get
            {
                var copy = new NavMeshPath();
                if (current != null)
                {
                    copy.cornerList = (Vector3[])current.cornerList.Clone();
                    copy.pathStatus = current.pathStatus;
                }
                return copy;
            }
            set { SetPath(value); }
        }

        public void ResetPath()
        {
            current = null;
        }

        public bool hasPath { get { return current != null; } }
        public bool pathPending { get { return false; } }
        public bool isPathStale { get { return false; } }
        public NavMeshPathStatus pathStatus { get { return current != null ? current.pathStatus : NavMeshPathStatus.PathInvalid; } }
        public Vector3 pathEndPosition { get { return current != null ? target : nextPosition; } }
        public Vector3 steeringTarget { get { return pathEndPosition; } }

        /// <summary>The straight distance left to the end of the path; 0 with no path.</summary>
        public float remainingDistance
        {
            get { return current != null ? Vector3.Distance(nextPosition, target) : 0f; }
        }

        /// <summary>Full speed toward the end of the path, unless stopped, there or without one.</summary>
        public Vector3 desiredVelocity
        {
            get { return current != null && !stopped ? (target - nextPosition).normalized * speed : Vector3.zero; }
        }

        public void Stop()
        {
            stopped = true;
            velocity = Vector3.zero;
        }

        public void Stop(bool stopUpdates)
        {
            Stop();
        }

        public void Resume()
        {
            stopped = false;
        }

        public bool isOnOffMeshLink { get { return false; } }
        public OffMeshLinkData currentOffMeshLinkData { get { return new OffMeshLinkData(); } }

        /// <summary>The agent is on no link: nothing to activate or complete.</summary>
        public void ActivateCurrentOffMeshLink(bool activated)
        {
        }

        public void CompleteOffMeshLink()
        {
        }

        /// <summary>Open ground: no edge is found.</summary>
        public bool FindClosestEdge(out NavMeshHit hit)
        {
            hit = new NavMeshHit();
            return false;
        }

        /// <summary>Open ground: nothing stops the line, which ends at the target.</summary>
        public bool Raycast(Vector3 targetPosition, out NavMeshHit hit)
        {
            hit = new NavMeshHit { position = targetPosition, distance = Vector3.Distance(nextPosition, targetPosition) };
            return false;
        }

        /// <summary>The point maxDistance along the path (or its end); no area stops it.</summary>
        public bool SamplePathPosition(int passableMask, float maxDistance, out NavMeshHit hit)
        {
            Vector3 from = nextPosition;
            Vector3 to = pathEndPosition;
            float distance = Mathf.Min(Vector3.Distance(from, to), maxDistance);
            hit = new NavMeshHit { position = Vector3.MoveTowards(from, to, distance), distance = distance };
            return false;
        }

        public void SetLayerCost(int layer, float cost)
        {
            LayerCosts()[layer] = cost;
        }

        public float GetLayerCost(int layer)
        {
            return LayerCosts()[layer];
        }

        // The agent's own costs start from the nav mesh's.
        float[] LayerCosts()
        {
            if (layerCosts == null)
            {
                layerCosts = new float[32];
                for (int i = 0; i < layerCosts.Length; i++)
                    layerCosts[i] = NavMesh.GetLayerCost(i);
            }
            return layerCosts;
        }
    }
}
