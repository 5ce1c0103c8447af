<%@ Page Inherits="System.Web.Mvc.ViewPage<IEnumerable<DropDownGridSample.Models.Product>>" %>
<html>
<body>
<table id="grid"></table>
<button onclick="edit({ Id: 0, Name: '', CategoryId: 1 }, '/Home/_Insert')">Add new record</button>
<form id="editor" hidden>
    <input type="hidden" name="Id" />
    <input name="Name" />
    <%= Html.EditorFor(m => m.First().CategoryId) %>
    <button>Save</button>
</form>
<script>
    var grid = document.getElementById('grid'), form = document.getElementById('editor'), f = form.elements, action;

    function post(url, data) {
        var request = new XMLHttpRequest();
        request.open('POST', url);
        request.onload = function () { draw(JSON.parse(request.responseText).Data); };
        request.send(data);
    }

    function draw(products) {
        grid.innerHTML = '<tr><th>Name</th><th>Category</th><th></th></tr>';
        products.forEach(function (p) {
            var row = grid.insertRow();
            row.insertCell().textContent = p.Name;
            // The drop-down's options already pair each category's Id with its Name.
            row.insertCell().textContent = f.CategoryId.querySelector('[value="' + p.CategoryId + '"]').text;
            var button = row.insertCell().appendChild(document.createElement('button'));
            button.textContent = 'Edit';
            button.onclick = function () { edit(p, '/Home/_Update'); };
        });
    }

    function edit(p, url) {
        action = url;
        f.Id.value = p.Id;
        f.Name.value = p.Name;
        f.CategoryId.value = p.CategoryId;
        form.hidden = false;
    }

    form.onsubmit = function () {
        post(action, new FormData(form));
        form.hidden = true;
        return false;
    };

    post('/Home/_Select');
</script>
</body>
</html>
