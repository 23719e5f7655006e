/// <summary>
/// Uses the sender-plus-arguments shape, so it can type an event that carries ArgumentData.
/// </summary>
public delegate void ArgumentHandler(object sender, ArgumentData e);
