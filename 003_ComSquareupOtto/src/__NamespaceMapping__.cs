/// <summary>
/// Native callback signature for one object argument and a void return.
/// </summary>
internal delegate void _JniMarshal_PPL_V(
    nint jnienv,
    nint klass,
    nint p0
);
