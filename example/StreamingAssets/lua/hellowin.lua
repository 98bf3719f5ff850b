-- The example's window: a LuaWindows whose life cycle comes here, as the functions of this table
-- called with the window.
local hellowin = {}

function hellowin:OpenWins(win, data)
  print("windows: " .. win.winName .. " opened with " .. tostring(data))
end

return hellowin
