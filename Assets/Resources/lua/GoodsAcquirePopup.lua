-- The goods popup's script: SetGoodsData puts each goods id and count on the popup.
local popup = {}

function popup.SetGoodsData(self, id, count)
    local label = self.gameObject.transform:Find("Goods"):GetComponent("UILabel")
    if label.text ~= "" then
        label.text = label.text .. ", "
    end
    label.text = label.text .. tostring(id) .. " x" .. tostring(count)
end

return popup
