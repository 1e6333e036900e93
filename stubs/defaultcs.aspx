<!DOCTYPE html>
<html><body>
<div id="RadComboBox1"><input id="RadComboBox1_Input" type="text"></div>
<input id="Button1" type="button" value="Submit">
<script>
// The demo's autocomplete: complete to the first name that starts with what was typed.
var names = ["Ana Trujillo", "Bernardo Batista", "Carlos Gonzalez"];
var input = document.getElementById("RadComboBox1_Input");
input.oninput = function () {
  var typed = input.value;
  var name = names.find(n => n.toLowerCase().startsWith(typed.toLowerCase()));
  if (name) { input.value = name; input.setSelectionRange(typed.length, name.length); }
};
</script>
</body></html>
