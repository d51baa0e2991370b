# Discovery script of the configuration item "{1}" (a string.Format template of the MIK SDK;
# literal braces are doubled). It reads the setting {4} through the get method of the WMI class
# {3} in namespace {2} and prints its value, which the compliance rule compares with "{5}".
$logFolder = {0}
New-Item -ItemType Directory -Force -Path $logFolder | Out-Null
$log = Join-Path $logFolder 'Discovery.log'
$request = @'
{6}
'@
try {{
    $result = Invoke-CimMethod -Namespace '{2}' -ClassName '{3}' -MethodName 'get' -Arguments @{{ xmlDocument = $request }}
    $item = ([xml]$result.xmlResponse).SelectSingleNode("//*[@name='{4}']")
    $value = $item.GetAttribute('value')
    if (-not $value) {{ $value = $item.InnerText }}
    Add-Content -Path $log -Value "$(Get-Date -Format o) {4}: '$value' (expected: ""{5}"")"
    Write-Output $value
}}
catch {{
    Add-Content -Path $log -Value "$(Get-Date -Format o) {4}: $($_.Exception.Message)"
    Write-Output "Non-Compliant"
}}
