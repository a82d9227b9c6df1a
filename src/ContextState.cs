/// <summary>
/// Update step: UpdateUI polls each tick and returns true when done, and Handle then selects the
/// next step.
/// </summary>
public abstract class ContextState
{
    public abstract void Handle(UpdateContext context);

    public abstract bool UpdateUI();
}
