-- The Lua entry file, run by LuaMgr.initDoFile at the end of the update.
print("Lua started")
