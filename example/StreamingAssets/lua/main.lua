-- Entry script of the example. The table it returns is LuaManager.mainTable: start runs once the
-- script has run, and the update functions keep the lists of functions run every frame.
local main = {}
local updates, fixedUpdates = {}, {}

local function add(list, f)
  for _, g in ipairs(list) do
    if g == f then return end
  end
  list[#list + 1] = f
end

local function remove(list, f)
  for i, g in ipairs(list) do
    if g == f then
      table.remove(list, i)
      return
    end
  end
end

local function run(list)
  for _, f in ipairs({table.unpack(list)}) do f() end
end

function main.addLuaUpdate(f) add(updates, f) end
function main.removeLuaUpdate(f) remove(updates, f) end
function main.addLuaFixedUpdate(f) add(fixedUpdates, f) end
function main.removeLuaFixedUpdate(f) remove(fixedUpdates, f) end
function main.mainUpdate() run(updates) end
function main.mainFixUpdate() run(fixedUpdates) end

function main.start()
  print("main.lua: started, " .. _VERSION)
  local frames = 0
  local function count()
    frames = frames + 1
    if frames == 30 then
      print("main.lua: 30 frames updated")
      main.removeLuaUpdate(count)
    end
  end
  main.addLuaUpdate(count)
end

return main
