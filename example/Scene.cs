// Does Unity's part: builds the scene, fills its [SerializeField] fields and sends Start and Update.
using System.Reflection;
using Unity.Cinemachine;
using UnityEngine;

public class Scene
{
    public Transform MenuTarget = new() { position = new(1, 2, 3) }, PlayerTarget = new();
    public CinemachineCamera Cam = new();
    public GameObject PauseMenu = new();
    public MenuCameraController Controller = new();
    public Pausa Pausa = new();

    /// <summary>
    /// Passing false leaves playerTarget unset, so the play test can check that the camera then
    /// stays on the menu target.
    /// </summary>
    public Scene(bool withPlayer = true)
    {
        Set(Controller, "menuCamTarget", MenuTarget);
        if (withPlayer) Set(Controller, "playerTarget", PlayerTarget);
        Set(Controller, "cinemachineCam", Cam);
        Set(Pausa, "pauseMenuUI", PauseMenu);
        // Start is sent only after every field is filled, so it sees them all set.
        Send("Start");
    }

    public void Frame(float time) { Time.time = time; Send("Update"); }

    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
    /// <summary>
    /// Only Controller gets messages, so Pausa never receives Start or Update; a wrong method name
    /// makes GetMethod return null and the call throw.
    /// </summary>
    void Send(string message) => Controller.GetType().GetMethod(message, Private).Invoke(Controller, null);
    static void Set(object o, string name, object value) => o.GetType().GetField(name, Private).SetValue(o, value);
}
