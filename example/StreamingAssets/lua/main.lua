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

-- One bound type of each area, and what each returns.
local function tour()
  local events = SolreMex.EventManager.instance
  events:AddHandler("MAIN_HELLO", function(sender, type) print("events: " .. type .. " received") end)
  events:SendEvent("MAIN_HELLO", nil)

  local logs = SolreMex.LogManager.instance
  logs:AnalyticsData("main_start", {frame = 1})
  print("logs: " .. logs:GetLogByDataKey("main_start"))

  local data = SolreMex.LocalData.instance_s()
  data:SetData("mainVisits", (data:GetData("mainVisits") or 0) + 1)
  print("local data: mainVisits = " .. data:GetData("mainVisits"))

  print("text: width of 'Hello' at size 20 = " .. SolreMex.RichLabelManager.intance:GetTextWidth("Hello", 20, nil))

  local cell = SolreMex.CustomGridPosVO()
  cell.width, cell.height = 120, 40
  print("grids: a cell of " .. cell.width .. "x" .. cell.height)

  print("siege: battling = " .. tostring(SiegeBattleData.isBattling))

  print("world map: pack 'tiles' = " .. tostring(WorldMapData.instance:LoadTileConfigData("tiles", "worldmap/tiles.txt")))

  local command = GameLuaCommand(101)
  print("network commands: result 0 is ok = " .. tostring(command:FlyErrorCode(0, false)))
  local stream = SolreMex.SocketStream()
  stream:WriteInt(42)
  stream.position = 0
  print("network: stream reads back " .. stream:ReadInt())

  print("tweens: path type CatmullRom = " .. PathType.CatmullRom)
  local handle = vp_Timer_Handle()
  print("timers: a new handle is active = " .. tostring(handle.Active))

  WinsManager.instance:OpenWin("HelloWin", LayerManager.instance.UI, "main.lua")
end

function main.start()
  print("main.lua: started, " .. _VERSION)
  tour()
  local frames = 0
  local function count()
    frames = frames + 1
    if frames == 30 then
      print("main.lua: 30 frames updated; HelloWin showing = " .. tostring(WinsManager.instance:isWindowShowing("HelloWin")))
      main.removeLuaUpdate(count)
    end
  end
  main.addLuaUpdate(count)
end

return main
