/*
 * Stand-in for Windows' mpr.dll (WNet network-share login) for the program's
 * NetworkConnection class under Mono: both calls do nothing and return 0
 * (NO_ERROR, success). Built as bin/libmpr.so; Mono finds it for
 * DllImport("mpr.dll") when bin/ is on LD_LIBRARY_PATH.
 */

/* The NETRESOURCE passed by reference (a sequential C# class); not read here. */
struct net_resource {
    int scope, type, display_type, usage;
    const char *local_name, *remote_name, *comment, *provider;
};

int WNetAddConnection2(const struct net_resource *resource, const char *password,
                       const char *username, int flags)
{
    (void)resource; (void)password; (void)username; (void)flags;
    return 0;
}

int WNetCancelConnection2(const char *name, int flags, int force)
{
    (void)name; (void)flags; (void)force;
    return 0;
}
