/*
 * Spawns a one-off particle effect, picked at random from a prefab list, at a spawner's position;
 * the code repeats this across 49 near-identical Unity components. Each class owns a public static
 * stops flag that other code sets to true. On the next frame where that flag and the matching
 * ReloadN.actives flag are both true, the component's Update clones one prefab from its
 * winparticle array and clears the flag. Because the flag is static, every instance of the same
 * class shares it, so one spawn uses it up for all of them. The classes read different Reload
 * classes and share no state with each other.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Serializable plus a public array lets Unity save winparticle with the component and edit it in
/// the Inspector. Unity creates instances when the component is added, so the empty constructor
/// does no setup.
/// </summary>
[Serializable]
public class WinParticleSpawnerThree : MonoBehaviour
{
    /// <summary>
    /// Prefabs to pick from. By the time a spawn happens it must hold at least one non-null entry.
    /// An empty array makes Random.Range(0, 0) return 0 and the index throws, and a null entry
    /// makes Instantiate throw.
    /// </summary>
    public GameObject[] winparticle;

    /// <summary>
    /// Spawn request shared by all instances of this class, not kept per object. Other code sets it
    /// to true and Update clears it after a spawn, so one request yields exactly one clone even if
    /// several spawners of this class are in the scene.
    /// </summary>
    public static bool stops;

    public WinParticleSpawnerThree()
    {
    }

    /// <summary>
    /// Runs once per type before first use and sets the same false value the field already has by
    /// default. Unity does not reset static fields on a scene load, so a request still pending at a
    /// load stays pending.
    /// </summary>
    static WinParticleSpawnerThree()
    {
        stops = false;
    }

    /// <summary>
    /// Unity calls this once per frame while the component is enabled. It is the only place in this
    /// class that uses up a request.
    /// </summary>
    public virtual void Update()
    {
        // Both flags must be true in the same frame. stops is tested first and && short-circuits,
        // so Reload3.actives is not read while no request is pending. If actives is false the
        // request is kept, not dropped, and fires on the first later frame where actives becomes
        // true.
        if (stops && Reload3.actives)
        {
            // Range with int arguments excludes the upper bound, so with three prefabs the index
            // is 0, 1 or 2, each equally likely. The clone is placed at this spawner's current
            // world position with Quaternion.identity, so the prefab's own root rotation is
            // replaced, and the clone has no parent.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            // Clearing after the spawn makes the request one-shot; without it a new clone would
            // appear every frame while both flags stay true. Any other instance of this class
            // whose Update runs later in the same frame then sees false and spawns nothing.
            stops = false;
        }
    }

    /// <summary>
    /// Empty body; Update does not call it.
    /// </summary>
    public virtual void Main()
    {
    }
}
/// <summary>
/// Same one-shot spawner as WinParticleSpawnerThree, but gated on Reload30.actives and driven by
/// its own stops field, so a request set on one class never triggers another.
/// </summary>
[Serializable]
public class WinParticleSpawnerThirty : MonoBehaviour
{
    public GameObject[] winparticle;

    /// <summary>
    /// Setting WinParticleSpawnerThirty.stops to true requests one spawn, which waits until
    /// Reload30.actives is also true during an Update.
    /// </summary>
    public static bool stops;

    public WinParticleSpawnerThirty()
    {
    }

    static WinParticleSpawnerThirty()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload30.actives)
        {
            // Example: with winparticle holding 5 prefabs, Random.Range(0, 5) yields an index from
            // 0 to 4, and the clone appears where this object stands in that frame.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload31.actives; otherwise it behaves like the other spawners here.
/// </summary>
[Serializable]
public class WinParticleSpawnerThirtyOne : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerThirtyOne()
    {
    }

    static WinParticleSpawnerThirtyOne()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload31.actives)
        {
            // Instantiate returns the clone, but the result is not stored, so this component keeps
            // no reference to what it spawned and never destroys it.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload32.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerThirtyTwo : MonoBehaviour
{
    public GameObject[] winparticle;

    /// <summary>
    /// Because this is static, two WinParticleSpawnerThirtyTwo objects in a scene still give one
    /// clone per request, at whichever object Unity updates first that frame.
    /// </summary>
    public static bool stops;

    public WinParticleSpawnerThirtyTwo()
    {
    }

    static WinParticleSpawnerThirtyTwo()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload32.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload33.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerThirtyThree : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerThirtyThree()
    {
    }

    static WinParticleSpawnerThirtyThree()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload33.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            // If stops is set to true again later in the same frame, after this Update has run,
            // the new request waits for the next frame's Update.
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Pairs its own stops with Reload34.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerThirtyFour : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerThirtyFour()
    {
    }

    static WinParticleSpawnerThirtyFour()
    {
        stops = false;
    }

    public virtual void Update()
    {
        // A disabled component or an inactive GameObject gets no Update calls, so a request made
        // meanwhile waits until the component is active again.
        if (stops && Reload34.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload35.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerThirtyFive : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerThirtyFive()
    {
    }

    static WinParticleSpawnerThirtyFive()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload35.actives)
        {
            // The position is read from transform.position at spawn time, not when stops was set,
            // so moving the spawner in between moves the effect.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload36.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerThirtySix : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerThirtySix()
    {
    }

    static WinParticleSpawnerThirtySix()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload36.actives)
        {
            // Random.Range draws from Unity's global random state, so other Random calls and
            // Random.InitState affect which prefab is chosen.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload37.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerThirtySeven : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerThirtySeven()
    {
    }

    static WinParticleSpawnerThirtySeven()
    {
        stops = false;
    }

    /// <summary>
    /// Virtual, so a subclass that overrides Update without calling this version loses the spawn
    /// behaviour.
    /// </summary>
    public virtual void Update()
    {
        if (stops && Reload37.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload38.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerThirtyEight : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerThirtyEight()
    {
    }

    static WinParticleSpawnerThirtyEight()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload38.actives)
        {
            // With a single prefab, Random.Range(0, 1) always returns 0, so that prefab is spawned
            // every time.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload39.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerThirtyNine : MonoBehaviour
{
    public GameObject[] winparticle;

    /// <summary>
    /// Public and static, so any script can write WinParticleSpawnerThirtyNine.stops without a
    /// reference to a spawner instance.
    /// </summary>
    public static bool stops;

    public WinParticleSpawnerThirtyNine()
    {
    }

    static WinParticleSpawnerThirtyNine()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload39.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Uses Reload4.actives and its own flag; it has no link to WinParticleSpawnerForty despite the
/// similar name.
/// </summary>
[Serializable]
public class WinParticleSpawnerFour : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerFour()
    {
    }

    static WinParticleSpawnerFour()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload4.actives)
        {
            // If no enabled instance of this class is in the scene, a request is never used up and
            // stops stays true.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload40.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerForty : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerForty()
    {
    }

    static WinParticleSpawnerForty()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload40.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            // This class only ever changes stops from true to false; whatever sets it to true
            // lives outside this class.
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload41.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerFortyOne : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerFortyOne()
    {
    }

    static WinParticleSpawnerFortyOne()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload41.actives)
        {
            // Instantiate runs Awake and OnEnable on the clone's scripts during this call, before
            // the next line clears the flag.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload42.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerFortyTwo : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerFortyTwo()
    {
    }

    static WinParticleSpawnerFortyTwo()
    {
        stops = false;
    }

    public virtual void Update()
    {
        // Setting stops to true twice before a frame that qualifies still gives one clone;
        // requests do not add up.
        if (stops && Reload42.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload43.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerFortyThree : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerFortyThree()
    {
    }

    static WinParticleSpawnerFortyThree()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload43.actives)
        {
            // With 4 prefabs, Range(0, 4) returns 0 through 3 and never 4, so the index always
            // stays inside the array.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload44.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerFortyFour : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerFortyFour()
    {
    }

    static WinParticleSpawnerFortyFour()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload44.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            // This runs only if the spawn succeeded. If Instantiate throws, stops stays true and
            // the same call is attempted again on each later frame.
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload45.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerFortyFive : MonoBehaviour
{
    public GameObject[] winparticle;

    /// <summary>
    /// Starts false, so nothing spawns until some other code sets it.
    /// </summary>
    public static bool stops;

    public WinParticleSpawnerFortyFive()
    {
    }

    static WinParticleSpawnerFortyFive()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload45.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload46.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerFortySix : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerFortySix()
    {
    }

    static WinParticleSpawnerFortySix()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload46.actives)
        {
            // Each array slot is equally likely, so a prefab listed twice in winparticle is picked
            // twice as often as one listed once.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload47.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerFortySeven : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerFortySeven()
    {
    }

    static WinParticleSpawnerFortySeven()
    {
        stops = false;
    }

    public virtual void Update()
    {
        // Reload47.actives is only read here, never written, so it can stay true across many
        // spawns.
        if (stops && Reload47.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload48.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerFortyEight : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerFortyEight()
    {
    }

    static WinParticleSpawnerFortyEight()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload48.actives)
        {
            // At most one clone per frame for this whole class, whatever the number of instances.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload49.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerFortyNine : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerFortyNine()
    {
    }

    static WinParticleSpawnerFortyNine()
    {
        stops = false;
    }

    public virtual void Update()
    {
        // While actives stays true, each new true written to stops yields one clone on the next
        // Update.
        if (stops && Reload49.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Uses Reload5.actives, not Reload50.actives; the two classes do not interact.
/// </summary>
[Serializable]
public class WinParticleSpawnerFive : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerFive()
    {
    }

    static WinParticleSpawnerFive()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload5.actives)
        {
            // The clone comes from winparticle on this instance, so different instances of this
            // class can hold different prefab lists while sharing one request.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload50.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerFifty : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerFifty()
    {
    }

    static WinParticleSpawnerFifty()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload50.actives)
        {
            // The clone is created in world space at the spawner's position; its scale comes from
            // the prefab, not from this object.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload51.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerFiftyOne : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerFiftyOne()
    {
    }

    static WinParticleSpawnerFiftyOne()
    {
        stops = false;
    }

    public virtual void Update()
    {
        // When stops is false the body is skipped and the frame costs only one static field read.
        if (stops && Reload51.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload52.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerFiftyTwo : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerFiftyTwo()
    {
    }

    static WinParticleSpawnerFiftyTwo()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload52.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            // The flag is cleared in the same frame as the spawn, so code that reads stops later
            // in that frame sees false.
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload53.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerFiftyThree : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerFiftyThree()
    {
    }

    static WinParticleSpawnerFiftyThree()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload53.actives)
        {
            // Array length is read on each spawn, so prefabs added to or removed from winparticle
            // at runtime are taken into account.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload54.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerFiftyFour : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerFiftyFour()
    {
    }

    static WinParticleSpawnerFiftyFour()
    {
        stops = false;
    }

    public virtual void Update()
    {
        // If Reload54.actives is true but no request is pending, nothing happens, because both
        // flags are needed.
        if (stops && Reload54.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload55.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerFiftyFive : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerFiftyFive()
    {
    }

    static WinParticleSpawnerFiftyFive()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload55.actives)
        {
            // Example: with 2 prefabs, Range(0, 2) gives 0 or 1, about half the time each.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload56.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerFiftySix : MonoBehaviour
{
    public GameObject[] winparticle;

    /// <summary>
    /// Unrelated to the stops fields of the other classes here, even though every class uses the
    /// same name.
    /// </summary>
    public static bool stops;

    public WinParticleSpawnerFiftySix()
    {
    }

    static WinParticleSpawnerFiftySix()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload56.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload57.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerFiftySeven : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerFiftySeven()
    {
    }

    static WinParticleSpawnerFiftySeven()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload57.actives)
        {
            // Because Quaternion.identity is passed, the clone is not rotated to match this
            // spawner either.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload58.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerFiftyEight : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerFiftyEight()
    {
    }

    static WinParticleSpawnerFiftyEight()
    {
        stops = false;
    }

    public virtual void Update()
    {
        // The order matters: the request is checked before the Reload gate, and the gate is
        // checked before the spawn.
        if (stops && Reload58.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload59.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerFiftyNine : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerFiftyNine()
    {
    }

    static WinParticleSpawnerFiftyNine()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload59.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            // Without this reset, one request would spawn a clone on every frame for as long as
            // Reload59.actives stayed true.
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Uses Reload6.actives; it is separate from WinParticleSpawnerSixty.
/// </summary>
[Serializable]
public class WinParticleSpawnerSix : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerSix()
    {
    }

    static WinParticleSpawnerSix()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload6.actives)
        {
            // The prefab is chosen anew for each spawn, so repeated requests can produce different
            // effects.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload60.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerSixty : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerSixty()
    {
    }

    static WinParticleSpawnerSixty()
    {
        stops = false;
    }

    public virtual void Update()
    {
        // A request made while Reload60.actives is false is held until actives turns true.
        if (stops && Reload60.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload61.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerSixtyOne : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerSixtyOne()
    {
    }

    static WinParticleSpawnerSixtyOne()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload61.actives)
        {
            // The spawned clone outlives this spawner; destroying the spawner does not remove it.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload62.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerSixtyTwo : MonoBehaviour
{
    /// <summary>
    /// Filled in the Inspector; its order has no effect beyond giving each entry an index for the
    /// random pick.
    /// </summary>
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerSixtyTwo()
    {
    }

    static WinParticleSpawnerSixtyTwo()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload62.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload63.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerSixtyThree : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerSixtyThree()
    {
    }

    static WinParticleSpawnerSixtyThree()
    {
        stops = false;
    }

    public virtual void Update()
    {
        // Unity calls Update on the main thread, so the read-then-clear of stops cannot interleave
        // with another Update.
        if (stops && Reload63.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload64.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerSixtyFour : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerSixtyFour()
    {
    }

    static WinParticleSpawnerSixtyFour()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload64.actives)
        {
            // With 6 prefabs, Range(0, 6) yields 0 to 5, each with a one-in-six chance.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload65.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerSixtyFive : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerSixtyFive()
    {
    }

    /// <summary>
    /// The type initializer runs once per run of the program, so it does not reset the flag between
    /// scenes.
    /// </summary>
    static WinParticleSpawnerSixtyFive()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload65.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload66.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerSixtySix : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerSixtySix()
    {
    }

    static WinParticleSpawnerSixtySix()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload66.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            // When two instances exist, only the first one updated that frame finds stops true;
            // the second sees the cleared flag.
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload67.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerSixtySeven : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerSixtySeven()
    {
    }

    static WinParticleSpawnerSixtySeven()
    {
        stops = false;
    }

    public virtual void Update()
    {
        // Nothing spawns while this component is disabled, even if both flags are true.
        if (stops && Reload67.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload68.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerSixtyEight : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerSixtyEight()
    {
    }

    static WinParticleSpawnerSixtyEight()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload68.actives)
        {
            // Each spawn adds a new object to the scene; repeated requests leave every earlier
            // clone in place.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload69.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerSixtyNine : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerSixtyNine()
    {
    }

    static WinParticleSpawnerSixtyNine()
    {
        stops = false;
    }

    public virtual void Update()
    {
        // Example: stops set true in one frame while Reload69.actives is false, then actives set
        // true three frames later, gives one spawn on that later frame.
        if (stops && Reload69.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Uses Reload7.actives; it is unrelated to WinParticleSpawnerSeventy.
/// </summary>
[Serializable]
public class WinParticleSpawnerSeven : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerSeven()
    {
    }

    static WinParticleSpawnerSeven()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload7.actives)
        {
            // The random index depends only on the array length, not on which frame or instance
            // runs the spawn.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload70.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerSeventy : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerSeventy()
    {
    }

    static WinParticleSpawnerSeventy()
    {
        stops = false;
    }

    public virtual void Update()
    {
        // Clearing happens only inside this branch, so a request is never lost while the gate is
        // closed.
        if (stops && Reload70.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload71.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerSeventyOne : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerSeventyOne()
    {
    }

    static WinParticleSpawnerSeventyOne()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload71.actives)
        {
            // Position is copied from this transform at the spawn; later movement of the spawner
            // does not move the clone.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Gated on Reload72.actives.
/// </summary>
[Serializable]
public class WinParticleSpawnerSeventyTwo : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerSeventyTwo()
    {
    }

    static WinParticleSpawnerSeventyTwo()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload72.actives)
        {
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            // Uses up the shared request so the next frame finds stops false.
            stops = false;
        }
    }

    public virtual void Main()
    {
    }
}
/// <summary>
/// Last of the spawners; gated on Reload73.actives, with the same one-shot rule as the rest.
/// </summary>
[Serializable]
public class WinParticleSpawnerSeventyThree : MonoBehaviour
{
    public GameObject[] winparticle;

    public static bool stops;

    public WinParticleSpawnerSeventyThree()
    {
    }

    static WinParticleSpawnerSeventyThree()
    {
        stops = false;
    }

    public virtual void Update()
    {
        if (stops && Reload73.actives)
        {
            // Same random pick over winparticle; an empty list throws here, as it does in every
            // other class in this file.
            Instantiate(winparticle[UnityEngine.Random.Range(0, Extensions.get_length(winparticle))], transform.position, Quaternion.identity);
            stops = false;
        }
    }

    /// <summary>
    /// Empty body, like Main in every class here.
    /// </summary>
    public virtual void Main()
    {
    }
}
